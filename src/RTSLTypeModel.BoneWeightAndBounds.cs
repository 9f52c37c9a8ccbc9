using Battlehub.RTSL;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the message. The instance is
	/// created on the first header of any number, or after the loop when the message is empty, so
	/// the result is never null. Each new instance goes to NoteObject right after creation and
	/// before any field is read into it.
	/// </summary>
	private static global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers Read(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			string text;
			if (num == 256 && a == null)
			{
				a = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 256)
			{
				text = b.ReadString();
				// A null string does not clear the trigger, so the value already in the instance
				// stays.
				if (text != null)
				{
					a.normalTrigger = text;
				}
				continue;
			}
			if (num == 257 && a == null)
			{
				a = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 257)
			{
				text = b.ReadString();
				if (text != null)
				{
					a.highlightedTrigger = text;
				}
				continue;
			}
			if (num == 258 && a == null)
			{
				a = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 258)
			{
				text = b.ReadString();
				if (text != null)
				{
					a.pressedTrigger = text;
				}
				continue;
			}
			if (num == 259 && a == null)
			{
				a = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 259)
			{
				text = b.ReadString();
				if (text != null)
				{
					a.disabledTrigger = text;
				}
				continue;
			}
			if (a == null)
			{
				a = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(a, b);
			}
			// Field numbers not handled above are read past and discarded, so extra fields in the
			// data do not stop the read.
			b.SkipField();
		}
		if (a == null)
		{
			a = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	
	private static void Write(global::UnityEngine.UI.AnimationTriggers a, ProtoWriter b)
	{
		// The Unity object is converted to its persistent form. The exact-type check then throws
		// through ThrowUnexpectedSubtype for any subclass of the persistent type.
		global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers persistentAnimationTriggers = (global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)a;
		if (persistentAnimationTriggers.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers), persistentAnimationTriggers.GetType());
		}
		string value = persistentAnimationTriggers.normalTrigger;
		// Null triggers are not written. On reading, the target keeps the value it already has for
		// them.
		if (value != null)
		{
			// Field numbers 256–259 must match the Read methods. If one is changed, existing saved
			// data for it falls through to SkipField.
			ProtoWriter.WriteFieldHeader(256, WireType.String, b);
			ProtoWriter.WriteString(value, b);
		}
		string value2 = persistentAnimationTriggers.highlightedTrigger;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = persistentAnimationTriggers.pressedTrigger;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = persistentAnimationTriggers.disabledTrigger;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
	}

	/// <summary>
	/// Uses the same field layout as the persistent reader above. The filled object is converted
	/// back to AnimationTriggers at the end, and callers get the data through the return value.
	/// </summary>
	private static global::UnityEngine.UI.AnimationTriggers Read(global::UnityEngine.UI.AnimationTriggers a, ProtoReader b)
	{
		global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers persistentAnimationTriggers = (global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)a;
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			string text;
			if (num == 256 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, b);
			}
			if (num == 256)
			{
				text = b.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.normalTrigger = text;
				}
				continue;
			}
			if (num == 257 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, b);
			}
			if (num == 257)
			{
				text = b.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.highlightedTrigger = text;
				}
				continue;
			}
			if (num == 258 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, b);
			}
			if (num == 258)
			{
				text = b.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.pressedTrigger = text;
				}
				continue;
			}
			if (num == 259 && persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, b);
			}
			if (num == 259)
			{
				text = b.ReadString();
				if (text != null)
				{
					persistentAnimationTriggers.disabledTrigger = text;
				}
				continue;
			}
			if (persistentAnimationTriggers == null)
			{
				persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
				ProtoReader.NoteObject(persistentAnimationTriggers, b);
			}
			b.SkipField();
		}
		if (persistentAnimationTriggers == null)
		{
			persistentAnimationTriggers = new global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers();
			ProtoReader.NoteObject(persistentAnimationTriggers, b);
		}
		a = (global::UnityEngine.UI.AnimationTriggers)persistentAnimationTriggers;
		return a;
	}
	
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight a, ProtoWriter b)
	{
		// Only the exact PersistentBoneWeight type is written. A subclass throws rather than
		// losing its extra members without notice.
		if (a.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight), a.GetType());
		}
		float num = a.weight0;
		// Zero weights and indices are left out of the stream. Reading into a new instance gives
		// them their default, but reading into an existing instance keeps whatever it already held
		// for that field. -0f compares equal to 0f and is dropped too, while NaN is not equal to
		// 0f and is written.
		if (num != 0f)
		{
			// Each stored weight costs 6 bytes. The tag (256 << 3) | 5 = 2053 takes two varint
			// bytes, 0x85 0x10, and the float takes 4.
			ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num, b);
		}
		float num2 = a.weight1;
		if (num2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num2, b);
		}
		float num3 = a.weight2;
		if (num3 != 0f)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num3, b);
		}
		float num4 = a.weight3;
		if (num4 != 0f)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num4, b);
		}
		int num5 = a.boneIndex0;
		if (num5 != 0)
		{
			// Varint size follows the value. Index 3 takes one byte, but a negative index is
			// sign-extended to ten bytes.
			ProtoWriter.WriteFieldHeader(260, WireType.Variant, b);
			ProtoWriter.WriteInt32(num5, b);
		}
		int num6 = a.boneIndex1;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
		}
		int num7 = a.boneIndex2;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(262, WireType.Variant, b);
			ProtoWriter.WriteInt32(num7, b);
		}
		int num8 = a.boneIndex3;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(263, WireType.Variant, b);
			ProtoWriter.WriteInt32(num8, b);
		}
	}

	private static global::UnityEngine.Battlehub.SL2.PersistentBoneWeight Read(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			float num2;
			if (num == 256 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 256)
			{
				// The field-to-member mapping mirrors Write: 256–259 are weights and 260–263 are
				// bone indices. Fields may come in any order, and a repeated field overwrites the
				// earlier value.
				num2 = b.ReadSingle();
				a.weight0 = num2;
				continue;
			}
			if (num == 257 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 257)
			{
				num2 = b.ReadSingle();
				a.weight1 = num2;
				continue;
			}
			if (num == 258 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 258)
			{
				num2 = b.ReadSingle();
				a.weight2 = num2;
				continue;
			}
			if (num == 259 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 259)
			{
				num2 = b.ReadSingle();
				a.weight3 = num2;
				continue;
			}
			int num3;
			if (num == 260 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 260)
			{
				num3 = b.ReadInt32();
				a.boneIndex0 = num3;
				continue;
			}
			if (num == 261 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 261)
			{
				num3 = b.ReadInt32();
				a.boneIndex1 = num3;
				continue;
			}
			if (num == 262 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 262)
			{
				num3 = b.ReadInt32();
				a.boneIndex2 = num3;
				continue;
			}
			if (num == 263 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 263)
			{
				num3 = b.ReadInt32();
				a.boneIndex3 = num3;
				continue;
			}
			if (a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(a, b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			a = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	
	private static void Write(global::UnityEngine.BoneWeight a, ProtoWriter b)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBoneWeight persistentBoneWeight = (global::UnityEngine.Battlehub.SL2.PersistentBoneWeight)a;
		if (persistentBoneWeight.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight), persistentBoneWeight.GetType());
		}
		float num = persistentBoneWeight.weight0;
		if (num != 0f)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num, b);
		}
		float num2 = persistentBoneWeight.weight1;
		if (num2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num2, b);
		}
		float num3 = persistentBoneWeight.weight2;
		if (num3 != 0f)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num3, b);
		}
		float num4 = persistentBoneWeight.weight3;
		if (num4 != 0f)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num4, b);
		}
		int num5 = persistentBoneWeight.boneIndex0;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(260, WireType.Variant, b);
			ProtoWriter.WriteInt32(num5, b);
		}
		int num6 = persistentBoneWeight.boneIndex1;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
		}
		int num7 = persistentBoneWeight.boneIndex2;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(262, WireType.Variant, b);
			ProtoWriter.WriteInt32(num7, b);
		}
		int num8 = persistentBoneWeight.boneIndex3;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(263, WireType.Variant, b);
			ProtoWriter.WriteInt32(num8, b);
		}
	}

	/// <summary>
	/// BoneWeight arrives by value and is turned into a PersistentBoneWeight through a conversion,
	/// so the fields read below reach the caller only through the returned value.
	/// </summary>
	private static global::UnityEngine.BoneWeight Read(global::UnityEngine.BoneWeight a, ProtoReader b)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBoneWeight persistentBoneWeight = (global::UnityEngine.Battlehub.SL2.PersistentBoneWeight)a;
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			float num2;
			if (num == 256 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 256)
			{
				num2 = b.ReadSingle();
				persistentBoneWeight.weight0 = num2;
				continue;
			}
			if (num == 257 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 257)
			{
				num2 = b.ReadSingle();
				persistentBoneWeight.weight1 = num2;
				continue;
			}
			if (num == 258 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 258)
			{
				num2 = b.ReadSingle();
				persistentBoneWeight.weight2 = num2;
				continue;
			}
			if (num == 259 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 259)
			{
				num2 = b.ReadSingle();
				persistentBoneWeight.weight3 = num2;
				continue;
			}
			int num3;
			if (num == 260 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 260)
			{
				num3 = b.ReadInt32();
				persistentBoneWeight.boneIndex0 = num3;
				continue;
			}
			if (num == 261 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 261)
			{
				num3 = b.ReadInt32();
				persistentBoneWeight.boneIndex1 = num3;
				continue;
			}
			if (num == 262 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 262)
			{
				num3 = b.ReadInt32();
				persistentBoneWeight.boneIndex2 = num3;
				continue;
			}
			if (num == 263 && persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			if (num == 263)
			{
				num3 = b.ReadInt32();
				persistentBoneWeight.boneIndex3 = num3;
				continue;
			}
			if (persistentBoneWeight == null)
			{
				persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
				ProtoReader.NoteObject(persistentBoneWeight, b);
			}
			b.SkipField();
		}
		if (persistentBoneWeight == null)
		{
			persistentBoneWeight = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight();
			ProtoReader.NoteObject(persistentBoneWeight, b);
		}
		a = (global::UnityEngine.BoneWeight)persistentBoneWeight;
		return a;
	}
	
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentBounds a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds), a.GetType());
		}
		global::Battlehub.RTSL.PersistentVector3 value = a.center;
		SubItemToken t;
		if (value != null)
		{
			// Each vector is a nested message. WireType.String is the length-delimited wire type,
			// and StartSubItem/EndSubItem frame the length around what the nested Write emits.
			ProtoWriter.WriteFieldHeader(256, WireType.String, b);
			t = ProtoWriter.StartSubItem(value, b);
			global::RTSLTypeModel.Write(value, b);
			ProtoWriter.EndSubItem(t, b);
		}
		global::Battlehub.RTSL.PersistentVector3 value2 = a.extents;
		if (value2 != null)
		{
			// Extents use field 258. Field 257 is neither written nor read here, so if a stream
			// contains it, it falls to SkipField.
			ProtoWriter.WriteFieldHeader(258, WireType.String, b);
			t = ProtoWriter.StartSubItem(value2, b);
			global::RTSLTypeModel.Write(value2, b);
			ProtoWriter.EndSubItem(t, b);
		}
	}

	private static global::UnityEngine.Battlehub.SL2.PersistentBounds Read(global::UnityEngine.Battlehub.SL2.PersistentBounds a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			SubItemToken t;
			if (num == 256 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 256)
			{
				// The current center is passed in so the nested reader can fill it, and a null
				// result leaves the old center in place. StartSubItem/EndSubItem must bracket the
				// nested Read so it stops at the sub-message boundary.
				var val0 = a.center;
				t = ProtoReader.StartSubItem(b);
				var val1 = global::RTSLTypeModel.Read(val0, b);
				ProtoReader.EndSubItem(t, b);
				var val2 = val1;
				if (val2 != null)
				{
					a.center = val2;
				}
				continue;
			}
			if (num == 258 && a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(a, b);
			}
			if (num == 258)
			{
				var val0 = a.extents;
				t = ProtoReader.StartSubItem(b);
				var val1 = global::RTSLTypeModel.Read(val0, b);
				ProtoReader.EndSubItem(t, b);
				var val2 = val1;
				if (val2 != null)
				{
					a.extents = val2;
				}
				continue;
			}
			if (a == null)
			{
				a = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(a, b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			a = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	private static void Write(global::UnityEngine.Bounds a, ProtoWriter b)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBounds persistentBounds = (global::UnityEngine.Battlehub.SL2.PersistentBounds)a;
		if (persistentBounds.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds), persistentBounds.GetType());
		}
		global::Battlehub.RTSL.PersistentVector3 value = persistentBounds.center;
		SubItemToken t;
		if (value != null)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.String, b);
			t = ProtoWriter.StartSubItem(value, b);
			global::RTSLTypeModel.Write(value, b);
			ProtoWriter.EndSubItem(t, b);
		}
		global::Battlehub.RTSL.PersistentVector3 value2 = persistentBounds.extents;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.String, b);
			t = ProtoWriter.StartSubItem(value2, b);
			global::RTSLTypeModel.Write(value2, b);
			ProtoWriter.EndSubItem(t, b);
		}
	}

	/// <summary>
	/// Bounds is handled like BoneWeight: the read lands in a converted copy, and only the value
	/// returned after the back-conversion carries it.
	/// </summary>
	private static global::UnityEngine.Bounds Read(global::UnityEngine.Bounds a, ProtoReader b)
	{
		global::UnityEngine.Battlehub.SL2.PersistentBounds persistentBounds = (global::UnityEngine.Battlehub.SL2.PersistentBounds)a;
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			SubItemToken t;
			if (num == 256 && persistentBounds == null)
			{
				persistentBounds = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
				ProtoReader.NoteObject(persistentBounds, b);
			}
			if (num == 256)
			{
				var val0 = persistentBounds.center;
				t = ProtoReader.StartSubItem(b);
				var val1 = global::RTSLTypeModel.Read(val0, b);
				ProtoReader.EndSubItem(t, b);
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
				ProtoReader.NoteObject(persistentBounds, b);
			}
			if (num == 258)
			{
				var val0 = persistentBounds.extents;
				t = ProtoReader.StartSubItem(b);
				var val1 = global::RTSLTypeModel.Read(val0, b);
				ProtoReader.EndSubItem(t, b);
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
				ProtoReader.NoteObject(persistentBounds, b);
			}
			b.SkipField();
		}
		if (persistentBounds == null)
		{
			persistentBounds = new global::UnityEngine.Battlehub.SL2.PersistentBounds();
			ProtoReader.NoteObject(persistentBounds, b);
		}
		a = (global::UnityEngine.Bounds)persistentBounds;
		return a;
	}

	/// <summary>
	/// This event type has no fields of its own, so Write only checks the exact type and emits
	/// nothing.
	/// </summary>
	private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent), a.GetType());
		}
	}

	/// <summary>
	/// Every field is skipped, so the result is always an empty instance: the one passed in, or a
	/// new one.
	/// </summary>
	private static global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent Read(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
			{
				a = new global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent();
				ProtoReader.NoteObject(a, b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			a = new global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}
	
	/// <summary>
	/// Dispatches on subtype. The nested click event is written as a sub-message under field 1032.
	/// An exact PersistentUnityEvent writes no fields here, and any other subtype throws.
	/// </summary>
	private static void Write(global::Battlehub.RTSL.PersistentUnityEvent a, ProtoWriter b)
	{
		global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent persistentButtonNestedButtonClickedEvent = (object)a as global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent;
		if (persistentButtonNestedButtonClickedEvent != null)
		{
			ProtoWriter.WriteFieldHeader(1032, WireType.String, b);
			SubItemToken t = ProtoWriter.StartSubItem(null, b);
			global::RTSLTypeModel.Write(persistentButtonNestedButtonClickedEvent, b);
			ProtoWriter.EndSubItem(t, b);
		}
		else if (a.GetType() != typeof(global::Battlehub.RTSL.PersistentUnityEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSL.PersistentUnityEvent), a.GetType());
		}
	}
}
