/*
 * Converts gradients, their alpha and color keys, and animation keyframes to and from the
 * protobuf-net wire format. Each Write method emits only non-default members: key arrays go under
 * fields 1 and 2, and scalar members go under fields numbered 256 and up. Nested keys and colors
 * are written as length-delimited sub-items between StartSubItem/EndSubItem pairs. Each Read
 * method loops over field headers, switches on the field number, creates its target the first time
 * it needs one, registers that object with NoteObject, and skips unknown fields. Overloads taking
 * Unity's own types cast to and from the persistent types, so both share one wire layout.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSL;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;
    public sealed partial class RTSLTypeModel : TypeModel
    {
		/// <summary>
		/// Merges fields from the current message into value, or into a new PersistentGradient when
		/// value is null. ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		/// </summary>
		private static global::UnityEngine.Battlehub.SL2.PersistentGradient Read(global::UnityEngine.Battlehub.SL2.PersistentGradient value, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 1:
						// Each case creates and registers the instance before its first use, so
						// whichever field arrives first triggers creation.
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						// Any keys already on the object are kept, and the keys read here are
						// appended after them.
						var OldcolorKeysArray = value.colorKeys;
						var colorKeysList = new List<global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey>();

						// Keeps the number of the header just read, so the do-while below only
						// accepts further headers with this same number.
						fieldNumber = source.FieldNumber;
						// The outer loop has already consumed the first header, so the body runs
						// at least once. TryReadFieldHeader consumes the next header only if it
						// matches; otherwise it leaves it for the outer switch.
						do
						{
							// Each key is length-delimited. The token must go back to EndSubItem
							// so the reader finishes exactly at the end of that key.
							var colorKeyToken = ProtoReader.StartSubItem(source);
							// Passing null gives every element a fresh instance rather than
							// merging into a shared one.
							var colorKey = Read((global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey)null, source);
							ProtoReader.EndSubItem(colorKeyToken, source);
							colorKeysList.Add(colorKey);
						}
						while (source.TryReadFieldHeader(fieldNumber));


						int OldcolorKeysIndex;
						if (OldcolorKeysArray == null)
						{
							OldcolorKeysIndex = 0;
						}
						else
						{
							OldcolorKeysIndex = OldcolorKeysArray.Length;
						}

						// For example, with 2 existing keys and 3 keys read, the new array has
						// length 5: the old keys go to indices 0 and 1, and the new ones to 2
						// through 4. If field 1 shows up again later, separated by other fields,
						// that run is appended as well.
						var colorKeysArray = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey[OldcolorKeysIndex + colorKeysList.Count];
						if (OldcolorKeysIndex != 0)
						{
							OldcolorKeysArray.CopyTo(colorKeysArray, 0);
						}
						colorKeysList.CopyTo(colorKeysArray, OldcolorKeysIndex);
						var colorKeys = colorKeysArray;
						if (colorKeys != null)
						{
							value.colorKeys = colorKeys;
						}
						break;

					// Alpha keys follow the same run-reading and append rules as the color keys
					// under field 1.
					case 2:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						var OldalphaKeysArray = value.alphaKeys;
						var alphaKeysList = new List<global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey>();

						fieldNumber = source.FieldNumber;
						do
						{
							var alphaKeyToken = ProtoReader.StartSubItem(source);
							var alphaKey = Read((global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)null, source);
							ProtoReader.EndSubItem(alphaKeyToken, source);
							alphaKeysList.Add(alphaKey);
						}
						while (source.TryReadFieldHeader(fieldNumber));


						int OldalphaKeysIndex;
						if (OldalphaKeysArray == null)
						{
							OldalphaKeysIndex = 0;
						}
						else
						{
							OldalphaKeysIndex = OldalphaKeysArray.Length;
						}

						var alphaKeysArray = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[OldalphaKeysIndex + alphaKeysList.Count];
						if (OldalphaKeysIndex != 0)
						{
							OldalphaKeysArray.CopyTo(alphaKeysArray, 0);
						}
						alphaKeysList.CopyTo(alphaKeysArray, OldalphaKeysIndex);
						var alphaKeys = alphaKeysArray;
						if (alphaKeys != null)
						{
							value.alphaKeys = alphaKeys;
						}
						break;

					case 256:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						// The stored int32 is cast without a range check, so any integer becomes a
						// GradientMode value.
						var mode = (UnityEngine.GradientMode)source.ReadInt32();
						value.mode = mode;
						break;

					default:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						// Skipping unknown field numbers lets data carrying extra fields still
						// load.
						source.SkipField(); // unknown
						break;
				}
			}
			// An empty message still produces a registered instance, so the caller never receives
			// null.
			if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
			return value;
		}

		/// <summary>
		/// Writes a Unity gradient by casting it to PersistentGradient and emitting that object's
		/// members.
		/// </summary>
		private static void Write(global::UnityEngine.Gradient value, ProtoWriter dest)
		{
			var persistentGradient = (global::UnityEngine.Battlehub.SL2.PersistentGradient)value;
			// Only the exact persistent type is accepted, because only its members are written
			// here; a subclass would lose its extra data.
			if (persistentGradient.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentGradient))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentGradient), persistentGradient.GetType());
			}
			{
				var OldcolorKeys = persistentGradient.colorKeys;
				if (OldcolorKeys != null)
				{
					for (int i = 0; i < OldcolorKeys.Length; i++)
					{
						var item = OldcolorKeys[i];
						// Null entries are left out. So [k0, null, k2] is written as two entries
						// and reads back as a two-element array.
						if (item == null) continue;
						// The header has to come before StartSubItem, which reserves the length
						// prefix that EndSubItem fills in.
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						var tok = ProtoWriter.StartSubItem(item, dest);
						// Resolves to the PersistentGradientColorKey overload, based on the static
						// type of item.
						Write(item, dest);
						ProtoWriter.EndSubItem(tok, dest);
					}
				}

				var OldalphaKeys = persistentGradient.alphaKeys;
				if (OldalphaKeys != null)
				{
					for (int i = 0; i < OldalphaKeys.Length; i++)
					{
						var item = OldalphaKeys[i];
						if (item == null) continue;
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						var tok = ProtoWriter.StartSubItem(item, dest);
						Write(item, dest);
						ProtoWriter.EndSubItem(tok, dest);
					}
				}

				var Oldmode = persistentGradient.mode;
				// Mode 0 is left off the wire. On reading, the new instance keeps whatever mode it
				// was constructed with.
				if (Oldmode != (UnityEngine.GradientMode)0)
				{
					ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
					ProtoWriter.WriteInt32((int)Oldmode, dest);
				}
			}
		}

		/// <summary>
		/// Reads the same layout as the PersistentGradient overload above, working on the cast
		/// value, and then casts the result back to a Unity Gradient.
		/// </summary>
		private static global::UnityEngine.Gradient Read(global::UnityEngine.Gradient value, ProtoReader source)
		{
			var persistentGradient = (global::UnityEngine.Battlehub.SL2.PersistentGradient)value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 1:
						// A null cast result means there is no existing gradient, so the first
						// field read creates one.
						if (persistentGradient == null) ProtoReader.NoteObject(persistentGradient = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						var OldcolorKeysArray = persistentGradient.colorKeys;
						var colorKeysList = new List<global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey>();

						fieldNumber = source.FieldNumber;
						do
						{
							var colorKeyToken = ProtoReader.StartSubItem(source);
							var colorKey = Read((global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey)null, source);
							ProtoReader.EndSubItem(colorKeyToken, source);
							colorKeysList.Add(colorKey);
						}
						while (source.TryReadFieldHeader(fieldNumber));


						int OldcolorKeysIndex;
						if (OldcolorKeysArray == null)
						{
							OldcolorKeysIndex = 0;
						}
						else
						{
							OldcolorKeysIndex = OldcolorKeysArray.Length;
						}

						var colorKeysArray = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey[OldcolorKeysIndex + colorKeysList.Count];
						if (OldcolorKeysIndex != 0)
						{
							OldcolorKeysArray.CopyTo(colorKeysArray, 0);
						}
						colorKeysList.CopyTo(colorKeysArray, OldcolorKeysIndex);
						var colorKeys = colorKeysArray;
						if (colorKeys != null)
						{
							persistentGradient.colorKeys = colorKeys;
						}
						break;

					case 2:
						if (persistentGradient == null) ProtoReader.NoteObject(persistentGradient = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						var OldalphaKeysArray = persistentGradient.alphaKeys;
						var alphaKeysList = new List<global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey>();

						fieldNumber = source.FieldNumber;
						do
						{
							var alphaKeyToken = ProtoReader.StartSubItem(source);
							var alphaKey = Read((global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)null, source);
							ProtoReader.EndSubItem(alphaKeyToken, source);
							alphaKeysList.Add(alphaKey);
						}
						while (source.TryReadFieldHeader(fieldNumber));


						int OldalphaKeysIndex;
						if (OldalphaKeysArray == null)
						{
							OldalphaKeysIndex = 0;
						}
						else
						{
							OldalphaKeysIndex = OldalphaKeysArray.Length;
						}

						var alphaKeysArray = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey[OldalphaKeysIndex + alphaKeysList.Count];
						if (OldalphaKeysIndex != 0)
						{
							OldalphaKeysArray.CopyTo(alphaKeysArray, 0);
						}
						alphaKeysList.CopyTo(alphaKeysArray, OldalphaKeysIndex);
						var alphaKeys = alphaKeysArray;
						if (alphaKeys != null)
						{
							persistentGradient.alphaKeys = alphaKeys;
						}
						break;

					case 256:
						if (persistentGradient == null) ProtoReader.NoteObject(persistentGradient = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						var mode = (UnityEngine.GradientMode)source.ReadInt32();
						persistentGradient.mode = mode;
						break;

					default:
						if (persistentGradient == null) ProtoReader.NoteObject(persistentGradient = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
						source.SkipField(); // unknown
						break;
				}
			}
			if (persistentGradient == null) ProtoReader.NoteObject(persistentGradient = new global::UnityEngine.Battlehub.SL2.PersistentGradient(), source);
			// The persistent object, whether merged into or newly built, is converted to the Unity
			// type for the caller.
			value = (Gradient)persistentGradient;
			return value;
		}

		/// <summary>
		/// Writes alpha at field 256 and time at field 257, both as 4-byte Fixed32 floats.
		/// </summary>
		private static void Write(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey value, ProtoWriter dest)
		{

			{
				var _instance = value as UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey;
				if (_instance.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey))
				{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey), _instance.GetType());
				}
			}
			{
				var Oldalpha = value.alpha;
				// A zero value is not written. Because -0f compares equal to 0f it is omitted too,
				// while NaN compares unequal and is written.
				if (Oldalpha != default(float))
				{
					ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldalpha, dest);
				}

				var Oldtime = value.time;
				if (Oldtime != default(float))
				{
					ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldtime, dest);
				}
			}
		}

		/// <summary>
		/// Sets alpha from field 256 and time from field 257. Any field left off the wire keeps the
		/// value the instance already had.
		/// </summary>
		private static global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey Read(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey value, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 256:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
						var alpha = source.ReadSingle();
						value.alpha = alpha;
						break;

					case 257:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
						var time = source.ReadSingle();
						value.time = time;
						break;

					default:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
						source.SkipField(); // unknown
						break;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
			return value;
		}

		/// <summary>
		/// Same output as the persistent alpha-key writer, reached from a Unity GradientAlphaKey
		/// through a cast.
		/// </summary>
		private static void Write(global::UnityEngine.GradientAlphaKey value, ProtoWriter dest)
		{
			var persistentAlphaKey = (global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)value;
			if (persistentAlphaKey.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey), persistentAlphaKey.GetType());
			}
			{
				var Oldalpha = persistentAlphaKey.alpha;
				if (Oldalpha != default(float))
				{
					ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldalpha, dest);
				}

				var Oldtime = persistentAlphaKey.time;
				if (Oldtime != default(float))
				{
					ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldtime, dest);
				}
			}
		}

		/// <summary>
		/// Reads fields 256 and 257 into the cast key, then casts the result back to a
		/// GradientAlphaKey.
		/// </summary>
		private static global::UnityEngine.GradientAlphaKey Read(global::UnityEngine.GradientAlphaKey value, ProtoReader source)
		{
			var persistentAlphaKey = (global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 256:
						if (persistentAlphaKey == null) ProtoReader.NoteObject(persistentAlphaKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
						var alpha = source.ReadSingle();
						persistentAlphaKey.alpha = alpha;
						break;

					case 257:
						if (persistentAlphaKey == null) ProtoReader.NoteObject(persistentAlphaKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
						var time = source.ReadSingle();
						persistentAlphaKey.time = time;
						break;

					default:
						if (persistentAlphaKey == null) ProtoReader.NoteObject(persistentAlphaKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
						source.SkipField(); // unknown
						break;
				}
			}
			if (persistentAlphaKey == null) ProtoReader.NoteObject(persistentAlphaKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey(), source);
			value = (GradientAlphaKey)persistentAlphaKey;
			return value;
		}

		/// <summary>
		/// Writes the color as a nested sub-item at field 256 and time as a Fixed32 float at field
		/// 257.
		/// </summary>
		private static void Write(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey value, ProtoWriter dest)
		{

			{
				var _instance = value as UnityEngine.Battlehub.SL2.PersistentGradientColorKey;
				if (_instance.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey))
				{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey), _instance.GetType());
				}
			}
			{
				var Oldcolor = value.color;
				if (Oldcolor != null)
				{
					// The color uses the length-delimited wire type because it is a nested
					// message, not a scalar.
					ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
					var tok = ProtoWriter.StartSubItem(Oldcolor, dest);
					// Dispatches to the Write overload that matches the static type of the color.
					Write(Oldcolor, dest);
					ProtoWriter.EndSubItem(tok, dest);
				}

				var Oldtime = value.time;
				if (Oldtime != default(float))
				{
					ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldtime, dest);
				}
			}
		}

		/// <summary>
		/// Reads field 256 as a nested color message and field 257 as the time float.
		/// </summary>
		private static global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey Read(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey value, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 256:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
						// The existing color is passed in so the nested read can merge into it
						// instead of replacing it outright.
						var Oldcolor = value.color;
						var tmpcolor = ProtoReader.StartSubItem(source);
						var newcolor = Read(Oldcolor, source);
						ProtoReader.EndSubItem(tmpcolor, source);
						var color = newcolor;
						// The color is assigned only when the nested read returned one, so an
						// existing color is never overwritten with null.
						if (color != null)
						{
							value.color = color;
						}
						break;

					case 257:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
						var time = source.ReadSingle();
						value.time = time;
						break;

					default:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
						source.SkipField(); // unknown
						break;
				}
			}
			if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
			return value;
		}

		/// <summary>
		/// Casts a Unity GradientColorKey to the persistent type and writes the same two fields as
		/// the persistent color-key writer.
		/// </summary>
		private static void Write(global::UnityEngine.GradientColorKey value, ProtoWriter dest)
		{
			var persistentColorKey = (global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey)value;
			if (persistentColorKey.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey), persistentColorKey.GetType());
			}
			{
				var Oldcolor = persistentColorKey.color;
				if (Oldcolor != null)
				{
					ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
					var tok = ProtoWriter.StartSubItem(Oldcolor, dest);
					Write(Oldcolor, dest);
					ProtoWriter.EndSubItem(tok, dest);
				}

				var Oldtime = persistentColorKey.time;
				if (Oldtime != default(float))
				{
					ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldtime, dest);
				}
			}
		}

		private static global::UnityEngine.GradientColorKey Read(global::UnityEngine.GradientColorKey value, ProtoReader source)
		{
			// A null cast result causes a new persistent key to be created the first time a field
			// is read.
			var persistentColorKey = (global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey)value;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 256:
						if (persistentColorKey == null) ProtoReader.NoteObject(persistentColorKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
						var Oldcolor = persistentColorKey.color;
						var tmpcolor = ProtoReader.StartSubItem(source);
						var newcolor = Read(Oldcolor, source);
						ProtoReader.EndSubItem(tmpcolor, source);
						var color = newcolor;
						if (color != null)
						{
							persistentColorKey.color = color;
						}
						break;

					case 257:
						if (persistentColorKey == null) ProtoReader.NoteObject(persistentColorKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
						var time = source.ReadSingle();
						persistentColorKey.time = time;
						break;

					default:
						if (persistentColorKey == null) ProtoReader.NoteObject(persistentColorKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
						source.SkipField(); // unknown
						break;
				}
			}
			if (persistentColorKey == null) ProtoReader.NoteObject(persistentColorKey = new global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey(), source);
			// The merged persistent key is cast back so the caller gets a Unity GradientColorKey.
			value = (GradientColorKey)persistentColorKey;
			return value;
		}

		/// <summary>
		/// Writes time, value, inTangent, outTangent, inWeight and outWeight as Fixed32 floats
		/// under fields 256 through 261, and weightedMode as a varint under field 262.
		/// </summary>
		private static void Write(global::UnityEngine.Battlehub.SL2.PersistentKeyframe value, ProtoWriter dest)
		{

			{
				var _instance = value as UnityEngine.Battlehub.SL2.PersistentKeyframe;
				if (_instance.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentKeyframe))
				{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentKeyframe), _instance.GetType());
				}
			}
			{
				var Oldtime = value.time;
				if (Oldtime != default(float))
				{
					ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldtime, dest);
				}

				var Oldvalue = value.value;
				if (Oldvalue != default(float))
				{
					ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(Oldvalue, dest);
				}

				var OldinTangent = value.inTangent;
				if (OldinTangent != default(float))
				{
					ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(OldinTangent, dest);
				}

				var OldoutTangent = value.outTangent;
				if (OldoutTangent != default(float))
				{
					ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(OldoutTangent, dest);
				}

				var OldinWeight = value.inWeight;
				if (OldinWeight != default(float))
				{
					ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(OldinWeight, dest);
				}

				var OldoutWeight = value.outWeight;
				if (OldoutWeight != default(float))
				{
					ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
					ProtoWriter.WriteSingle(OldoutWeight, dest);
				}

				// Weighted mode 0 is omitted, just like the zero floats, so the reader keeps its
				// own value for any member left off the wire.
				var OldweightedMode = value.weightedMode;
				if (OldweightedMode != (UnityEngine.WeightedMode)0)
				{
					ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
					ProtoWriter.WriteInt32((int)OldweightedMode, dest);
				}
			}
		}

		/// <summary>
		/// Field numbers match the keyframe writer, 256 through 262. Each case overwrites one
		/// member, so when a field number repeats, the last value read wins.
		/// </summary>
		private static global::UnityEngine.Battlehub.SL2.PersistentKeyframe Read(global::UnityEngine.Battlehub.SL2.PersistentKeyframe value, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{

				switch (fieldNumber)
				{
					case 256:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						var time = source.ReadSingle();
						value.time = time;
						break;

					case 257:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						// The trailing underscore keeps this local distinct from the parameter
						// named value.
						var value_ = source.ReadSingle();
						value.value = value_;
						break;

					case 258:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						var inTangent = source.ReadSingle();
						value.inTangent = inTangent;
						break;

					case 259:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						var outTangent = source.ReadSingle();
						value.outTangent = outTangent;
						break;

					case 260:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						var inWeight = source.ReadSingle();
						value.inWeight = inWeight;
						break;

					case 261:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						var outWeight = source.ReadSingle();
						value.outWeight = outWeight;
						break;

					case 262:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						// The int32 is cast to WeightedMode without checking that it names a
						// defined member.
						var weightedMode = (UnityEngine.WeightedMode)source.ReadInt32();
						value.weightedMode = weightedMode;
						break;

					default:
						if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
						source.SkipField(); // unknown
						break;
				}
			}
			// A keyframe message with no fields still returns a new registered instance instead of
			// null.
			if (value == null) ProtoReader.NoteObject(value = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe(), source);
			return value;
		}

    }
