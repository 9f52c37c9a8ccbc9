/*
 * Serializes and deserializes several persistent UI and scene component types with protobuf-net,
 * with one static Write and Read pair per type in this part of RTSLTypeModel. Each Write emits
 * only the fields whose value differs from the type's default, using fixed field numbers from 256
 * upward. Each Read loops over incoming field headers, creates its target lazily and registers it
 * with ProtoReader.NoteObject before filling it. Nested objects are bracketed by
 * StartSubItem/EndSubItem and handed to the matching Write or Read overload of the model. Subtypes
 * travel as field 1025, with PersistentButton inside PersistentSelectable and
 * PersistentRectTransform inside PersistentTransform, so the numbers in each Write and its Read
 * must stay in step.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using Battlehub.RTSL;
using UnityEngine.UI.Battlehub.SL2;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel {

    /// <summary>
    /// Writes the raycaster's two fields. The exact-type check throws for any subclass, because
    /// this writer has no subtype branch. Fields holding their default (false, enum value 0) are
    /// not written at all, so an all-default raycaster produces an empty message.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster), obj.GetType());
        {
            bool val = obj.ignoreReversedGraphics;
            if(val != default(bool))
            {
              // The header carries field number and wire type. For 258 with Variant the tag is 258
              // << 3 = 2064, a two-byte varint, followed by one byte for the boolean.
              ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
              ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            UnityEngine.UI.GraphicRaycaster.BlockingObjects val = obj.blockingObjects;
            if(val != default(UnityEngine.UI.GraphicRaycaster.BlockingObjects))
            {
              ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
              // Enums go on the wire as their Int32 value in a varint. Read casts the integer back
              // without checking that it names a defined member.
              ProtoWriter.WriteInt32((int)val, dest);
            }
        }
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item. obj may
    /// be an existing instance to merge into. If it is null, a new one is made on the first field,
    /// or after the loop when no fields came, so the result is never null.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster Read(UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch(num)
          {
          case 258: {
              // NoteObject registers the fresh instance with the reader's object tracking right
              // after creation and before any field is set on it.
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster(), source);
              bool value = source.ReadBoolean();
              obj.ignoreReversedGraphics = value;
              break;
          }
          case 259: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster(), source);
              UnityEngine.UI.GraphicRaycaster.BlockingObjects value = (UnityEngine.UI.GraphicRaycaster.BlockingObjects)source.ReadInt32();
              obj.blockingObjects = value;
              break;
          }
          // Field numbers this reader does not know are skipped with SkipField so the rest of the
          // message still parses. The object is still created, which keeps the result non-null.
          default: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster(), source);
              source.SkipField();
              break;
          }
        }
      }
      // Reached when the message held no fields, for example one written for an all-default
      // raycaster by the Write above.
      if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster(), source);
      return obj;
    }

    /// <summary>
    /// Applies the same default-skipping pattern to fourteen fields numbered 256 to 269. Example: a
    /// canvas whose only non-default value is sortingOrder = 5 produces just field 263. The tag 263
    /// &lt;&lt; 3 = 2104 is encoded as the two bytes 0xB8 0x10, and the value as 0x05, giving three
    /// bytes in all.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentCanvas obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentCanvas)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentCanvas), obj.GetType());
        {
            UnityEngine.RenderMode val = obj.renderMode;
            // RenderMode value 0 is the enum default and is omitted, so Read leaves renderMode at
            // whatever the target already holds.
            if(val != default(UnityEngine.RenderMode))
            {
              ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
              ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        {
            float val = obj.scaleFactor;
            // 0f and -0f compare equal, so both are omitted. NaN never equals 0, so it is always
            // written.
            if(val != default(float))
            {
              // Floats use WireType.Fixed32 and always take four bytes after the header, whatever
              // the value.
              ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
              ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.referencePixelsPerUnit;
            if(val != default(float))
            {
              ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
              ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            bool val = obj.overridePixelPerfect;
            if(val != default(bool))
            {
              ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
              ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            bool val = obj.pixelPerfect;
            if(val != default(bool))
            {
              ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
              ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            float val = obj.planeDistance;
            if(val != default(float))
            {
              ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
              ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            bool val = obj.overrideSorting;
            if(val != default(bool))
            {
              ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
              ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            int val = obj.sortingOrder;
            // A negative sortingOrder is still written, and WriteInt32 encodes a negative int as a
            // ten-byte varint.
            if(val != default(int))
            {
              ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
              ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.targetDisplay;
            if(val != default(int))
            {
              ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
              ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.sortingLayerID;
            if(val != default(int))
            {
              ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
              ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // The flags enum is written as a single Int32, so any combination of channels
            // round-trips as its combined integer.
            UnityEngine.AdditionalCanvasShaderChannels val = obj.additionalShaderChannels;
            if(val != default(UnityEngine.AdditionalCanvasShaderChannels))
            {
              ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
              ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        {
            string val = obj.sortingLayerName;
            // Only a null name is skipped. Any non-null string, including an empty one, is written
            // as a length-prefixed UTF-8 field.
            if(val != default(string))
            {
              ProtoWriter.WriteFieldHeader(267, WireType.String, dest);
              ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // worldCamera is held as a 64-bit integer, not an object, so it is written as a plain
            // varint with no nested message.
            long val = obj.worldCamera;
            if(val != default(long))
            {
              ProtoWriter.WriteFieldHeader(268, WireType.Variant, dest);
              ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            float val = obj.normalizedSortingGridSize;
            if(val != default(float))
            {
              ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
              ProtoWriter.WriteSingle(val, dest);
            }
        }
    }
    /// <summary>
    /// Mirrors the canvas writer, and each case number must equal the number used there. A field
    /// absent from the stream leaves the target's current value, which for a new instance is
    /// whatever its constructor sets.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentCanvas Read(UnityEngine.Battlehub.SL2.PersistentCanvas obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch(num)
          {
          case 256: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              UnityEngine.RenderMode value = (UnityEngine.RenderMode)source.ReadInt32();
              obj.renderMode = value;
              break;
          }
          case 257: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              float value = source.ReadSingle();
              obj.scaleFactor = value;
              break;
          }
          case 258: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              float value = source.ReadSingle();
              obj.referencePixelsPerUnit = value;
              break;
          }
          case 259: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              bool value = source.ReadBoolean();
              obj.overridePixelPerfect = value;
              break;
          }
          case 260: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              bool value = source.ReadBoolean();
              obj.pixelPerfect = value;
              break;
          }
          case 261: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              float value = source.ReadSingle();
              obj.planeDistance = value;
              break;
          }
          case 262: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              bool value = source.ReadBoolean();
              obj.overrideSorting = value;
              break;
          }
          case 263: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              int value = source.ReadInt32();
              obj.sortingOrder = value;
              break;
          }
          case 264: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              int value = source.ReadInt32();
              obj.targetDisplay = value;
              break;
          }
          case 265: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              int value = source.ReadInt32();
              obj.sortingLayerID = value;
              break;
          }
          case 266: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              UnityEngine.AdditionalCanvasShaderChannels value = (UnityEngine.AdditionalCanvasShaderChannels)source.ReadInt32();
              obj.additionalShaderChannels = value;
              break;
          }
          case 267: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              string value = source.ReadString();
              // A null string from the reader leaves the current sortingLayerName in place instead
              // of clearing it.
              if (value != null)
              {
                obj.sortingLayerName = value;
              }                       
              break;
          }
          case 268: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              long value = source.ReadInt64();
              obj.worldCamera = value;
              break;
          }
          case 269: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              float value = source.ReadSingle();
              obj.normalizedSortingGridSize = value;
              break;
          }
          // Any number outside 256 to 269 is skipped, which includes numbers other writers use for
          // different members.
          default: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
              source.SkipField();
              break;
          }
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCanvas(), source);
      return obj;
    }

    /// <summary>
    /// Writes the skybox's single 64-bit material value as field 256, or nothing when it is 0.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSkybox obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentSkybox)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSkybox), obj.GetType());
        {
            long val = obj.material;
            if(val != default(long))
            {
              ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
              ProtoWriter.WriteInt64(val, dest);
            }
        }
    }
    /// <summary>
    /// Uses the same lazy-create loop as the other readers. An empty message yields a new skybox
    /// with material left as constructed.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSkybox Read(UnityEngine.Battlehub.SL2.PersistentSkybox obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch(num)
          {
          case 256: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSkybox(), source);
              long value = source.ReadInt64();
              obj.material = value;
              break;
          }
          default: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSkybox(), source);
              source.SkipField();
              break;
          }
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSkybox(), source);
      return obj;
    }

    /// <summary>
    /// Only onClick belongs to the button itself. It is cast to PersistentUnityEventBase so that
    /// overload of Write serializes it inside a length-delimited sub-item, and a null event writes
    /// nothing.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentButton obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentButton)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentButton), obj.GetType());
        {
            UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent val = obj.onClick;
            if(val != null)
            {
              ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
              // Here the event instance is passed to StartSubItem, whereas the transform writer
              // below passes null. The token from StartSubItem must go to EndSubItem to close the
              // length-prefixed block.
              SubItemToken tok = ProtoWriter.StartSubItem(val, dest);
              Write((Battlehub.RTSL.PersistentUnityEventBase)val, dest);
              ProtoWriter.EndSubItem(tok, dest);
            }
        }
    }
    /// <summary>
    /// Reads the button's own fields. When called from the PersistentSelectable reader with obj
    /// null, it creates and notes the button that the remaining Selectable fields are then written
    /// into.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentButton Read(UnityEngine.UI.Battlehub.SL2.PersistentButton obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch(num)
          {
          case 256: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentButton(), source);
              // The current onClick, possibly null, is passed to the base-typed reader so an
              // existing event can be filled rather than replaced. The result is cast back to the
              // nested event type.
              UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent value = obj.onClick;
              SubItemToken tok = ProtoReader.StartSubItem(source);
              UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent value3 = (UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)Read((Battlehub.RTSL.PersistentUnityEventBase)value, source); 
              ProtoReader.EndSubItem(tok, source);
              UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent value2 = value3;
              // A null result keeps whatever event the button already had.
              if (value2 != null)
              {
                obj.onClick = value2;
              }                       
              break;
          }
          default: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentButton(), source);
              source.SkipField();
              break;
          }
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentButton(), source);
      return obj;
    }

    /// <summary>
    /// For a PersistentButton, field 1025 with the button-only members is written first. Execution
    /// then falls through to the shared Selectable fields below, so a button's message holds both
    /// sets. Any other subclass throws.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentSelectable obj, ProtoWriter dest) {
        if(obj is UnityEngine.UI.Battlehub.SL2.PersistentButton) 
        {
          // Emitting 1025 before the base fields lets the reader meet it while obj is still null
          // and build a PersistentButton directly, without the Merge step.
          ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
          SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
          Write((UnityEngine.UI.Battlehub.SL2.PersistentButton)obj, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
        else if(obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentSelectable)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentSelectable), obj.GetType());
        {
            // navigation, colors, spriteState and animationTriggers are reference types written as
            // nested sub-items. They are omitted when null rather than compared with a default.
            UnityEngine.UI.Battlehub.SL2.PersistentNavigation val = obj.navigation;
            if(val != null)
            {
              ProtoWriter.WriteFieldHeader(262, WireType.String, dest);
              SubItemToken tok = ProtoWriter.StartSubItem(val, dest);
              Write(val, dest);
              ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            UnityEngine.UI.Selectable.Transition val = obj.transition;
            if(val != default(UnityEngine.UI.Selectable.Transition))
            {
              ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
              ProtoWriter.WriteInt32((int)val, dest);
            }
        }
        {
            UnityEngine.UI.Battlehub.SL2.PersistentColorBlock val = obj.colors;
            if(val != null)
            {
              ProtoWriter.WriteFieldHeader(264, WireType.String, dest);
              SubItemToken tok = ProtoWriter.StartSubItem(val, dest);
              Write(val, dest);
              ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            UnityEngine.UI.Battlehub.SL2.PersistentSpriteState val = obj.spriteState;
            if(val != null)
            {
              ProtoWriter.WriteFieldHeader(265, WireType.String, dest);
              SubItemToken tok = ProtoWriter.StartSubItem(val, dest);
              Write(val, dest);
              ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers val = obj.animationTriggers;
            if(val != null)
            {
              ProtoWriter.WriteFieldHeader(266, WireType.String, dest);
              SubItemToken tok = ProtoWriter.StartSubItem(val, dest);
              Write(val, dest);
              ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            // targetGraphic and image are 64-bit values written as plain varints, and each is
            // omitted when 0.
            long val = obj.targetGraphic;
            if(val != default(long))
            {
              ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
              ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            // interactable is omitted when false, so on read it keeps the target's existing or
            // constructor value.
            bool val = obj.interactable;
            if(val != default(bool))
            {
              ProtoWriter.WriteFieldHeader(268, WireType.Variant, dest);
              ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            long val = obj.image;
            if(val != default(long))
            {
              ProtoWriter.WriteFieldHeader(269, WireType.Variant, dest);
              ProtoWriter.WriteInt64(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads Selectable fields and, through case 1025, upgrades the result to a PersistentButton.
    /// The returned object's type therefore depends on the stream and may differ from the obj
    /// passed in.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentSelectable Read(UnityEngine.UI.Battlehub.SL2.PersistentSelectable obj, ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch(num)
          {
          case 262: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              // The existing nested object, possibly null, is passed in so its reader can merge
              // into it. The same pattern is used for colors, spriteState and animationTriggers
              // below.
              UnityEngine.UI.Battlehub.SL2.PersistentNavigation value = obj.navigation;
              SubItemToken tok = ProtoReader.StartSubItem(source);
              UnityEngine.UI.Battlehub.SL2.PersistentNavigation value3 = Read(value, source); 
              ProtoReader.EndSubItem(tok, source);
              UnityEngine.UI.Battlehub.SL2.PersistentNavigation value2 = value3;
              // A null result from the nested reader keeps the current navigation.
              if (value2 != null)
              {
                obj.navigation = value2;
              }                       
              break;
          }
          case 263: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              UnityEngine.UI.Selectable.Transition value = (UnityEngine.UI.Selectable.Transition)source.ReadInt32();
              obj.transition = value;
              break;
          }
          case 264: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              UnityEngine.UI.Battlehub.SL2.PersistentColorBlock value = obj.colors;
              SubItemToken tok = ProtoReader.StartSubItem(source);
              UnityEngine.UI.Battlehub.SL2.PersistentColorBlock value3 = Read(value, source); 
              ProtoReader.EndSubItem(tok, source);
              UnityEngine.UI.Battlehub.SL2.PersistentColorBlock value2 = value3;
              if (value2 != null)
              {
                obj.colors = value2;
              }                       
              break;
          }
          case 265: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              UnityEngine.UI.Battlehub.SL2.PersistentSpriteState value = obj.spriteState;
              SubItemToken tok = ProtoReader.StartSubItem(source);
              UnityEngine.UI.Battlehub.SL2.PersistentSpriteState value3 = Read(value, source); 
              ProtoReader.EndSubItem(tok, source);
              UnityEngine.UI.Battlehub.SL2.PersistentSpriteState value2 = value3;
              if (value2 != null)
              {
                obj.spriteState = value2;
              }                       
              break;
          }
          case 266: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers value = obj.animationTriggers;
              SubItemToken tok = ProtoReader.StartSubItem(source);
              UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers value3 = Read(value, source); 
              ProtoReader.EndSubItem(tok, source);
              UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers value2 = value3;
              if (value2 != null)
              {
                obj.animationTriggers = value2;
              }                       
              break;
          }
          case 267: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              long value = source.ReadInt64();
              obj.targetGraphic = value;
              break;
          }
          case 268: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              bool value = source.ReadBoolean();
              obj.interactable = value;
              break;
          }
          case 269: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              long value = source.ReadInt64();
              obj.image = value;
              break;
          }
          case 1025: {
              // Taken when Selectable fields came before 1025, or when a plain
              // PersistentSelectable was passed in. A PersistentButton is created and noted, Merge
              // copies the fields read so far into it, and obj becomes that button.
              if (obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentButton))
              {
                  UnityEngine.UI.Battlehub.SL2.PersistentButton button = new UnityEngine.UI.Battlehub.SL2.PersistentButton();
                  ProtoReader.NoteObject(button, source);
                  obj = (UnityEngine.UI.Battlehub.SL2.PersistentSelectable)ProtoReader.Merge(source, obj, button);
              }
              {
                // At this point obj is null or a PersistentButton, so the cast cannot fail. When
                // it is null, the button reader creates the instance and every later Selectable
                // field lands on that button.
                UnityEngine.UI.Battlehub.SL2.PersistentButton value = (UnityEngine.UI.Battlehub.SL2.PersistentButton)obj;
                SubItemToken tok = ProtoReader.StartSubItem(source);
                UnityEngine.UI.Battlehub.SL2.PersistentButton value2 = Read(value, source); 
                ProtoReader.EndSubItem(tok, source);
                // obj is replaced by the button the nested reader returned, so the method's caller
                // receives the subtype.
                obj = value2;
                break;
              }
          }
          default: {
              if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
              source.SkipField();
              break;
          }
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable(), source);
      return obj;
    }

    /// <summary>
    /// Rect transforms take the 1025 branch and then continue to the base fields, in the same way
    /// as the Selectable writer. Any other subclass throws.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentTransform obj, ProtoWriter dest) {
        if(obj is UnityEngine.Battlehub.SL2.PersistentRectTransform) 
        {
          ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
          SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
          Write((UnityEngine.Battlehub.SL2.PersistentRectTransform)obj, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
        else if(obj.GetType() != typeof(Battlehub.RTSL.PersistentTransform)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentTransform), obj.GetType());
        {
            // Unlike the other writers, position, rotation and localScale have no default check.
            // Even a transform at the origin with zero scale produces all three nested messages,
            // numbered 256, 263 and 265.
            UnityEngine.Vector3 val = obj.position;
            ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
            // The contents of each sub-item come from the Vector3 or Quaternion overload of Write,
            // and null is passed to StartSubItem as the instance for these value types.
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        {
            // Rotation is field 263, and the reader for this type must use the same number to
            // place the Quaternion.
            UnityEngine.Quaternion val = obj.rotation;
            ProtoWriter.WriteFieldHeader(263, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        {
            // localScale is written even when it is (0, 0, 0), so a reader always receives an
            // explicit scale.
            UnityEngine.Vector3 val = obj.localScale;
            ProtoWriter.WriteFieldHeader(265, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(val, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }
}
