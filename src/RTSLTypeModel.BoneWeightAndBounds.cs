/*
 * Serializes and deserializes animation-trigger names, bone weights, bounds and one button-click
 * event type with protobuf-net, as typed Write/Read overload pairs on the shared RTSLTypeModel
 * partial class. Overloads for a Unity type cast the value to its persistent counterpart and run
 * the same field logic, so a Unity struct and its persistent form produce identical bytes. Each
 * Write emits only fields holding a non-default value. Each Read loops over field headers until
 * the reader reports the end of the current message, filling the object it was given or creating
 * and registering one on the first field. Nested values are framed with StartSubItem/EndSubItem
 * and handed to the matching overload.
 */
using Battlehub.RTSL;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Reads fields 256 to 259 as the normal, highlighted, pressed and disabled trigger strings. An
	/// object passed in is filled in place, and fields absent from the stream keep their current
	/// values.
	/// </summary>
	private static global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers Read(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item being read, which ends
		// the loop; the number it returns selects the member.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string text;
			// The instance is created only once a field arrives and is registered with NoteObject
			// at once, so the reader knows the object before any of its contents are read.
			if (num == 256 && obj == null)
			{
				obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 256)
			{
				text = source.ReadString();
				// A null string leaves the existing value alone, which matches the writer omitting
				// null triggers.
				if (text != null)
				{
					obj.normalTrigger = text;
				}
				continue;
			}
			if (num == 257 && obj == null)
			{
				obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 257)
			{
				text = source.ReadString();
				if (text != null)
				{
					obj.highlightedTrigger = text;
				}
				continue;
			}
			if (num == 258 && obj == null)
			{
				obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 258)
			{
				text = source.ReadString();
				if (text != null)
				{
					obj.pressedTrigger = text;
				}
				continue;
			}
			if (num == 259 && obj == null)
			{
				obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 259)
			{
				text = source.ReadString();
				if (text != null)
				{
					obj.disabledTrigger = text;
				}
				continue;
			}
			// A field number outside 256 to 259 still forces an instance to exist, then is
			// skipped, so data from a wider schema can be read without failing.
			if (obj == null)
			{
				obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		// An empty message still yields a new registered instance, so this method never returns
		// null.
		if (obj == null)
		{
			obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes an AnimationTriggers by casting it to its persistent form and emitting that form's
	/// four trigger strings under field numbers 256 to 259.
	/// </summary>
	private static void Write(global::UnityEngine.UI.AnimationTriggers value, ProtoWriter dest)
	{
		global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers persistentAnimationTriggers = (global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)value;
		// Only the exact persistent type is accepted; a subclass would carry members this writer
		// cannot emit, so ThrowUnexpectedSubtype raises an error instead of writing partial data.
		if (persistentAnimationTriggers.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers), persistentAnimationTriggers.GetType());
		}
		string normalTrigger = persistentAnimationTriggers.normalTrigger;
		// Null strings are omitted rather than written, so a reader sees the field as absent and
		// keeps its own value; an empty string is still written.
		if (normalTrigger != null)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
			ProtoWriter.WriteString(normalTrigger, dest);
		}
		string highlightedTrigger = persistentAnimationTriggers.highlightedTrigger;
		if (highlightedTrigger != null)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
			ProtoWriter.WriteString(highlightedTrigger, dest);
		}
		string pressedTrigger = persistentAnimationTriggers.pressedTrigger;
		if (pressedTrigger != null)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.String, dest);
			ProtoWriter.WriteString(pressedTrigger, dest);
		}
		string disabledTrigger = persistentAnimationTriggers.disabledTrigger;
		if (disabledTrigger != null)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
			ProtoWriter.WriteString(disabledTrigger, dest);
		}
	}

	/// <summary>
	/// Same field loop as the persistent overload, but the incoming Unity value is cast to the
	/// persistent type first and the result is cast back, so callers see only the Unity type.
	/// </summary>
	private static global::UnityEngine.UI.AnimationTriggers Read(global::UnityEngine.UI.AnimationTriggers value, ProtoReader source)
	{
		// The converted value is the object the loop fills; if the cast yields null, the first
		// field creates a fresh instance as in the other overloads.
		global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers persistentAnimationTriggers = (global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string text;
			if (num == 256 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, source);
			}
			if (num == 256)
			{
				text = source.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.normalTrigger = text;
				}
				continue;
			}
			if (num == 257 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, source);
			}
			if (num == 257)
			{
				text = source.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.highlightedTrigger = text;
				}
				continue;
			}
			if (num == 258 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, source);
			}
			if (num == 258)
			{
				text = source.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.pressedTrigger = text;
				}
				continue;
			}
			if (num == 259 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, source);
			}
			if (num == 259)
			{
				text = source.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.disabledTrigger = text;
				}
				continue;
			}
			if (persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, source);
			}
			source.SkipField();
		}
		if (persistentAnimationTriggers == null)
		{
			persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
			ProtoReader.NoteObject(persistentAnimationTriggers, source);
		}
		// Casting back turns the filled persistent object into the Unity type the caller expects.
		value = (global::UnityEngine.UI.AnimationTriggers)persistentAnimationTriggers;
		return value;
	}
	
	/// <summary>
	/// Writes four float weights as Fixed32 fields 256 to 259 and four int bone indices as varint
	/// fields 260 to 263. For example, weight0 = 1 and boneIndex0 = 5 with everything else zero
	/// writes only fields 256 and 260.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight), obj.GetType());
		}
		float num = obj.weight0;
		// Zero weights are skipped; since -0f compares equal to 0f, a negative zero is skipped as
		// well and reads back as the default of a new object.
		if (num != 0f)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num, dest);
		}
		float num2 = obj.weight1;
		if (num2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num2, dest);
		}
		float num3 = obj.weight2;
		if (num3 != 0f)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num3, dest);
		}
		float num4 = obj.weight3;
		if (num4 != 0f)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num4, dest);
		}
		int num5 = obj.boneIndex0;
		// Bone indices go out as varints through WriteInt32, so small non-negative indices take
		// one or two bytes; zero is omitted like the weights.
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = obj.boneIndex1;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = obj.boneIndex2;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = obj.boneIndex3;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
	}

	/// <summary>
	/// Reads the eight bone-weight fields in the numbering used by the writer; any field not
	/// present leaves the member at its current value, which is zero on a newly created object.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentBoneWeight Read(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			float num2;
			if (num == 256 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 256)
			{
				// Floats and ints are value types, so the value read is assigned directly with no
				// null check.
				num2 = source.ReadSingle();
				obj.weight0 = num2;
				continue;
			}
			if (num == 257 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 257)
			{
				num2 = source.ReadSingle();
				obj.weight1 = num2;
				continue;
			}
			if (num == 258 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 258)
			{
				num2 = source.ReadSingle();
				obj.weight2 = num2;
				continue;
			}
			if (num == 259 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 259)
			{
				num2 = source.ReadSingle();
				obj.weight3 = num2;
				continue;
			}
			// Field numbers 260 to 263 carry the bone indices as varints.
			int num3;
			if (num == 260 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 260)
			{
				num3 = source.ReadInt32();
				obj.boneIndex0 = num3;
				continue;
			}
			if (num == 261 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 261)
			{
				num3 = source.ReadInt32();
				obj.boneIndex1 = num3;
				continue;
			}
			if (num == 262 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 262)
			{
				num3 = source.ReadInt32();
				obj.boneIndex2 = num3;
				continue;
			}
			if (num == 263 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 263)
			{
				num3 = source.ReadInt32();
				obj.boneIndex3 = num3;
				continue;
			}
			if (obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	
	/// <summary>
	/// Unity-type entry point for bone weights: casts to the persistent form and writes the same
	/// eight fields with the same zero-skipping rule, after the same exact-type check.
	/// </summary>
	private static void Write(global::UnityEngine.BoneWeight value, ProtoWriter dest)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBoneWeight persistentBoneWeight = (global::UnityEngine.Battlehub.SL2.PersistentBoneWeight)value;
		if (persistentBoneWeight.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight), persistentBoneWeight.GetType());
		}
		float num = persistentBoneWeight.weight0;
		if (num != 0f)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num, dest);
		}
		float num2 = persistentBoneWeight.weight1;
		if (num2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num2, dest);
		}
		float num3 = persistentBoneWeight.weight2;
		if (num3 != 0f)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num3, dest);
		}
		float num4 = persistentBoneWeight.weight3;
		if (num4 != 0f)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(num4, dest);
		}
		int num5 = persistentBoneWeight.boneIndex0;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = persistentBoneWeight.boneIndex1;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = persistentBoneWeight.boneIndex2;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = persistentBoneWeight.boneIndex3;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
	}

	/// <summary>
	/// Reads a BoneWeight through its persistent form using the same field numbers and lazy
	/// creation, then casts the result back.
	/// </summary>
	private static global::UnityEngine.BoneWeight Read(global::UnityEngine.BoneWeight value, ProtoReader source)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBoneWeight persistentBoneWeight = (global::UnityEngine.Battlehub.SL2.PersistentBoneWeight)value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			float num2;
			if (num == 256 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 256)
			{
				num2 = source.ReadSingle();
				persistentBoneWeight.weight0 = num2;
				continue;
			}
			if (num == 257 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 257)
			{
				num2 = source.ReadSingle();
				persistentBoneWeight.weight1 = num2;
				continue;
			}
			if (num == 258 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 258)
			{
				num2 = source.ReadSingle();
				persistentBoneWeight.weight2 = num2;
				continue;
			}
			if (num == 259 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 259)
			{
				num2 = source.ReadSingle();
				persistentBoneWeight.weight3 = num2;
				continue;
			}
			int num3;
			if (num == 260 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 260)
			{
				num3 = source.ReadInt32();
				persistentBoneWeight.boneIndex0 = num3;
				continue;
			}
			if (num == 261 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 261)
			{
				num3 = source.ReadInt32();
				persistentBoneWeight.boneIndex1 = num3;
				continue;
			}
			if (num == 262 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 262)
			{
				num3 = source.ReadInt32();
				persistentBoneWeight.boneIndex2 = num3;
				continue;
			}
			if (num == 263 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			if (num == 263)
			{
				num3 = source.ReadInt32();
				persistentBoneWeight.boneIndex3 = num3;
				continue;
			}
			if (persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, source);
			}
			source.SkipField();
		}
		if (persistentBoneWeight == null)
		{
			persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
			ProtoReader.NoteObject(persistentBoneWeight, source);
		}
		// The returned value is the cast of the filled persistent object, not the argument as it
		// was passed in.
		value = (global::UnityEngine.BoneWeight)persistentBoneWeight;
		return value;
	}
	
	/// <summary>
	/// Writes a bounds value as two nested vectors: center under field 256 and extents under field
	/// 258; number 257 is not used by this writer.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentBounds obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds), obj.GetType());
		}
		global::Battlehub.RTSL.PersistentVector3 value = obj.center;
		SubItemToken t;
		if (value != null)
		{
			// Each vector is a length-delimited sub-message: the header uses WireType.String,
			// StartSubItem opens the frame, the PersistentVector3 overload of Write fills it, and
			// EndSubItem closes it with the token StartSubItem returned. The token must be passed
			// back in order for the frame to close correctly.
			ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
			t = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(t, dest);
		}
		global::Battlehub.RTSL.PersistentVector3 value2 = obj.extents;
		if (value2 != null)
		{
			// A null extents vector is omitted, just as a null center is.
			ProtoWriter.WriteFieldHeader(258, WireType.String, dest);
			t = ProtoWriter.StartSubItem(value2, dest);
			Write(value2, dest);
			ProtoWriter.EndSubItem(t, dest);
		}
	}

	/// <summary>
	/// Reads center and extents as nested sub-messages; any other field number, including 257, is
	/// skipped.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentBounds Read(global::UnityEngine.Battlehub.SL2.PersistentBounds obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			SubItemToken t;
			if (num == 256 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 256)
			{
				// The existing vector is passed to the nested Read so it can be filled in place;
				// if it is null, that overload is expected to create one.
				var val0 = obj.center;
				// StartSubItem limits the nested Read to the bytes of this vector, and EndSubItem
				// moves the reader past them before the next header is read.
				t = ProtoReader.StartSubItem(source);
				var val1 = Read(val0, source);
				ProtoReader.EndSubItem(t, source);
				var val2 = val1;
				// The member is replaced only when the nested Read returns a non-null vector.
				if (val2 != null)
				{
					obj.center = val2;
				}
				continue;
			}
			if (num == 258 && obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(obj, source);
			}
			if (num == 258)
			{
				var val0 = obj.extents;
				t = ProtoReader.StartSubItem(source);
				var val1 = Read(val0, source);
				ProtoReader.EndSubItem(t, source);
				var val2 = val1;
				if (val2 != null)
				{
					obj.extents = val2;
				}
				continue;
			}
			if (obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Unity-type entry point for bounds: casts to the persistent form, checks for the exact type,
	/// then writes center and extents as sub-messages exactly as the persistent overload does.
	/// </summary>
	private static void Write(global::UnityEngine.Bounds value, ProtoWriter dest)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBounds persistentBounds = (global::UnityEngine.Battlehub.SL2.PersistentBounds)value;
		if (persistentBounds.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds), persistentBounds.GetType());
		}
		global::Battlehub.RTSL.PersistentVector3 center = persistentBounds.center;
		SubItemToken t;
		if (center != null)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
			t = ProtoWriter.StartSubItem(center, dest);
			Write(center, dest);
			ProtoWriter.EndSubItem(t, dest);
		}
		global::Battlehub.RTSL.PersistentVector3 extents = persistentBounds.extents;
		if (extents != null)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.String, dest);
			t = ProtoWriter.StartSubItem(extents, dest);
			Write(extents, dest);
			ProtoWriter.EndSubItem(t, dest);
		}
	}

	/// <summary>
	/// Reads a Bounds through its persistent form with the same center/extents handling, creating
	/// the object on the first field or after the loop if the message was empty.
	/// </summary>
	private static global::UnityEngine.Bounds Read(global::UnityEngine.Bounds value, ProtoReader source)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBounds persistentBounds = (global::UnityEngine.Battlehub.SL2.PersistentBounds)value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			SubItemToken t;
			if (num == 256 && persistentBounds == null)
			{
				persistentBounds = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(persistentBounds, source);
			}
			if (num == 256)
			{
				var val0 = persistentBounds.center;
				t = ProtoReader.StartSubItem(source);
				var val1 = Read(val0, source);
				ProtoReader.EndSubItem(t, source);
				var val2 = val1;
				if (val2 != null)
				{
					persistentBounds.center = val2;
				}
				continue;
			}
			if (num == 258 && persistentBounds == null)
			{
				persistentBounds = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(persistentBounds, source);
			}
			if (num == 258)
			{
				var val0 = persistentBounds.extents;
				t = ProtoReader.StartSubItem(source);
				var val1 = Read(val0, source);
				ProtoReader.EndSubItem(t, source);
				var val2 = val1;
				if (val2 != null)
				{
					persistentBounds.extents = val2;
				}
				continue;
			}
			if (persistentBounds == null)
			{
				persistentBounds = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(persistentBounds, source);
			}
			source.SkipField();
		}
		if (persistentBounds == null)
		{
			persistentBounds = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
			ProtoReader.NoteObject(persistentBounds, source);
		}
		// The filled persistent object is cast back to the Unity type before returning.
		value = (global::UnityEngine.Bounds)persistentBounds;
		return value;
	}

	/// <summary>
	/// This event type has no fields of its own here, so writing is only the exact-type check and
	/// emits no bytes.
	/// </summary>
	private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent), obj.GetType());
		}
	}

	/// <summary>
	/// Every field of this event type is skipped, so reading only creates and registers an
	/// instance; a message with any content still gives a fresh, empty event.
	/// </summary>
	private static global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent Read(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Creation happens before SkipField so that even unrecognized content produces the
			// registered instance.
			if (obj == null)
			{
				obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent();
				ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	
	/// <summary>
	/// Writes a base event by first testing for the nested button-clicked subtype, which is marked
	/// by field 1032 wrapping its own sub-message.
	/// </summary>
	private static void Write(global::Battlehub.RTSL.PersistentUnityEvent obj, ProtoWriter dest)
	{
		global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent persistentButtonNestedButtonClickedEvent = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent;
		if (persistentButtonNestedButtonClickedEvent != null)
		{
			// Field 1032 identifies the subtype inside the base message, so a reader can tell
			// which concrete event follows.
			ProtoWriter.WriteFieldHeader(1032, WireType.String, dest);
			// StartSubItem is given null instead of the instance, so this frame is not tied to the
			// object being written; the token still has to be returned to EndSubItem.
			SubItemToken t = ProtoWriter.StartSubItem(null, dest);
			Write(persistentButtonNestedButtonClickedEvent, dest);
			ProtoWriter.EndSubItem(t, dest);
		}
		else if (obj.GetType() != typeof(global::Battlehub.RTSL.PersistentUnityEvent))
		{
			// Any other subclass of the base event is rejected here, while an instance of the
			// exact base type passes through.
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSL.PersistentUnityEvent), obj.GetType());
		}
	}
}
