/*
 * Static Write and Read overloads of the RTSLTypeModel type model that use protobuf-net's
 * ProtoWriter and ProtoReader to encode and decode persistent forms of a standalone input module,
 * rect transforms, textures, runtime scenes and 2D/3D vectors. Each Write first rejects any
 * runtime subtype, then emits each set member under a fixed field number and leaves out nulls,
 * zero floats and false booleans. Nested objects are wrapped in StartSubItem/EndSubItem and passed
 * to the overload that matches their static type. Each Read loops over field headers, creates and
 * registers its target on the first header if none was passed in, skips unknown fields, and never
 * returns null. A Write and its Read must use the same field numbers and wire types.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Merges fields 264 to 270 into the given module, or into a new one if value is null. A field
	/// absent from the stream keeps its current value, and any other field number is skipped. For
	/// example, a stream holding only field 265 = 2.5 changes inputActionsPerSecond and nothing
	/// else.
	/// </summary>
	private static UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule Read(UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule value, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			bool flag;
			if (num == 264) {
				// The instance is created only when a header arrives, and NoteObject registers it
				// with the reader before any of its fields are filled.
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj2 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				// Field 264 is read as a varint boolean.
				flag = source.ReadBoolean();
				value.forceModuleActive = flag;
				continue;
			}
			if (num == 265) {
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj3 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				// Fields 265 and 266 are read as 32-bit floats with ReadSingle.
				value.inputActionsPerSecond = source.ReadSingle();
				continue;
			}
			if (num == 266) {
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj4 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				value.repeatDelay = source.ReadSingle();
				continue;
			}
			if (num == 267) {
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj5 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				string text = source.ReadString();
				// A null string is not assigned, so the axis name already on the object stays in
				// place.
				if (text != null) {
					value.horizontalAxis = text;
				}
				continue;
			}
			if (num == 268) {
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj6 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				string text2 = source.ReadString();
				if (text2 != null) {
					value.verticalAxis = text2;
				}
				continue;
			}
			if (num == 269) {
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj7 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj7, source);
					value = obj7;
				}
				string text3 = source.ReadString();
				if (text3 != null) {
					value.submitButton = text3;
				}
				continue;
			}
			if (num == 270) {
				if (value == null) {
					UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj8 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
					ProtoBuf.ProtoReader.NoteObject(obj8, source);
					value = obj8;
				}
				string text4 = source.ReadString();
				if (text4 != null) {
					value.cancelButton = text4;
				}
				continue;
			}
			// An unknown field still causes the instance to be created, so a message holding only
			// unknown fields still returns an object.
			if (value == null) {
				UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj9 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
				ProtoBuf.ProtoReader.NoteObject(obj9, source);
				value = obj9;
			}
			// SkipField consumes the unknown payload so the next ReadFieldHeader starts on a
			// header boundary.
			source.SkipField();
		}
		// Empty input (no headers at all) with a null value still returns a new default instance
		// rather than null.
		if (value == null) {
			UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj10 = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
			ProtoBuf.ProtoReader.NoteObject(obj10, source);
			value = obj10;
		}
		return value;
	}

	/// <summary>
	/// Writes the eight vector members as length-delimited sub-messages under fields 256 to 263. A
	/// null member writes nothing, so Read leaves that member as it was. The exact-type check makes
	/// a subclass instance throw instead of being written with only these fields.
	/// </summary>
	private static void Write(UnityEngine.Battlehub.SL2.PersistentRectTransform value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRectTransform)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRectTransform), value.GetType());
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 anchorMin = value.anchorMin;
		if (anchorMin != null) {
			// WireType.String marks a length-prefixed payload, which is how protobuf frames nested
			// messages.
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, dest);
			// The token from StartSubItem must be handed back to EndSubItem after the nested
			// Write, so the writer can close the length-prefixed block for this field.
			ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem(anchorMin, dest);
			Write(anchorMin, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 anchorMax = value.anchorMax;
		if (anchorMax != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val3 = ProtoBuf.ProtoWriter.StartSubItem(anchorMax, dest);
			Write(anchorMax, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val3, dest);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 anchoredPosition = value.anchoredPosition;
		if (anchoredPosition != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoWriter.StartSubItem(anchoredPosition, dest);
			Write(anchoredPosition, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val4, dest);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 sizeDelta = value.sizeDelta;
		if (sizeDelta != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val5 = ProtoBuf.ProtoWriter.StartSubItem(sizeDelta, dest);
			Write(sizeDelta, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val5, dest);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 pivot = value.pivot;
		if (pivot != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val6 = ProtoBuf.ProtoWriter.StartSubItem(pivot, dest);
			Write(pivot, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val6, dest);
		}
		// Field 261 is a 3D vector, so this goes to the PersistentVector3 overload with fields 256
		// to 258 inside the sub-message.
		Battlehub.RTSL.PersistentVector3 anchoredPosition3D = value.anchoredPosition3D;
		if (anchoredPosition3D != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val7 = ProtoBuf.ProtoWriter.StartSubItem(anchoredPosition3D, dest);
			Write(anchoredPosition3D, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val7, dest);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 offsetMin = value.offsetMin;
		if (offsetMin != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val8 = ProtoBuf.ProtoWriter.StartSubItem(offsetMin, dest);
			Write(offsetMin, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val8, dest);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 offsetMax = value.offsetMax;
		if (offsetMax != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken val9 = ProtoBuf.ProtoWriter.StartSubItem(offsetMax, dest);
			Write(offsetMax, dest);
			ProtoBuf.ProtoWriter.EndSubItem(val9, dest);
		}
	}

	/// <summary>
	/// Reads fields 256 to 263 as nested vector messages and skips all others. The current member
	/// is passed into the nested Read, so a vector already on the object is updated in place rather
	/// than replaced. For example, an existing anchorMin of (1, 0) combined with a sub-message
	/// holding only y = 2 gives (1, 2).
	/// </summary>
	private static UnityEngine.Battlehub.SL2.PersistentRectTransform Read(UnityEngine.Battlehub.SL2.PersistentRectTransform value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 256) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj2 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 anchorMin = value.anchorMin;
				// StartSubItem reads the length prefix and limits the nested Read to that many
				// bytes; EndSubItem then checks that exactly that block was used.
				ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val3 = Read(anchorMin, source);
				ProtoBuf.ProtoReader.EndSubItem(val2, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val4 = val3;
				// The PersistentVector2 Read shown below never returns null, so this assignment is
				// made for every field 256 that is read.
				if (val4 != null) {
					value.anchorMin = val4;
				}
				continue;
			}
			if (num == 257) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj3 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 anchorMax = value.anchorMax;
				ProtoBuf.SubItemToken val5 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val6 = Read(anchorMax, source);
				ProtoBuf.ProtoReader.EndSubItem(val5, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val7 = val6;
				if (val7 != null) {
					value.anchorMax = val7;
				}
				continue;
			}
			if (num == 258) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj4 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					value = obj4;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 anchoredPosition = value.anchoredPosition;
				ProtoBuf.SubItemToken val8 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val9 = Read(anchoredPosition, source);
				ProtoBuf.ProtoReader.EndSubItem(val8, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val10 = val9;
				if (val10 != null) {
					value.anchoredPosition = val10;
				}
				continue;
			}
			if (num == 259) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj5 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj5, source);
					value = obj5;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 sizeDelta = value.sizeDelta;
				ProtoBuf.SubItemToken val11 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val12 = Read(sizeDelta, source);
				ProtoBuf.ProtoReader.EndSubItem(val11, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val13 = val12;
				if (val13 != null) {
					value.sizeDelta = val13;
				}
				continue;
			}
			if (num == 260) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj6 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj6, source);
					value = obj6;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 pivot = value.pivot;
				ProtoBuf.SubItemToken val14 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val15 = Read(pivot, source);
				ProtoBuf.ProtoReader.EndSubItem(val14, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val16 = val15;
				if (val16 != null) {
					value.pivot = val16;
				}
				continue;
			}
			if (num == 261) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj7 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj7, source);
					value = obj7;
				}
				// Field 261 carries a PersistentVector3, so the PersistentVector3 Read overload is
				// called here instead of the 2D one.
				Battlehub.RTSL.PersistentVector3 anchoredPosition3D = value.anchoredPosition3D;
				ProtoBuf.SubItemToken val17 = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSL.PersistentVector3 val18 = Read(anchoredPosition3D, source);
				ProtoBuf.ProtoReader.EndSubItem(val17, source);
				Battlehub.RTSL.PersistentVector3 val19 = val18;
				if (val19 != null) {
					value.anchoredPosition3D = val19;
				}
				continue;
			}
			if (num == 262) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj8 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj8, source);
					value = obj8;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 offsetMin = value.offsetMin;
				ProtoBuf.SubItemToken val20 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val21 = Read(offsetMin, source);
				ProtoBuf.ProtoReader.EndSubItem(val20, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val22 = val21;
				if (val22 != null) {
					value.offsetMin = val22;
				}
				continue;
			}
			// The last known field uses if/else instead of continue, and the control flow is the
			// same as in the branches above.
			if (num == 263) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj9 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj9, source);
					value = obj9;
				}
				UnityEngine.Battlehub.SL2.PersistentVector2 offsetMax = value.offsetMax;
				ProtoBuf.SubItemToken val23 = ProtoBuf.ProtoReader.StartSubItem(source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val24 = Read(offsetMax, source);
				ProtoBuf.ProtoReader.EndSubItem(val23, source);
				UnityEngine.Battlehub.SL2.PersistentVector2 val25 = val24;
				if (val25 != null) {
					value.offsetMax = val25;
				}
			}
			else {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentRectTransform obj10 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
					ProtoBuf.ProtoReader.NoteObject(obj10, source);
					value = obj10;
				}
				// Unknown field numbers are discarded after the instance has been ensured.
				source.SkipField();
			}
		}
		// With no headers and a null value, a fresh default rect transform is returned.
		if (value == null) {
			UnityEngine.Battlehub.SL2.PersistentRectTransform obj11 = new UnityEngine.Battlehub.SL2.PersistentRectTransform();
			ProtoBuf.ProtoReader.NoteObject(obj11, source);
			value = obj11;
		}
		return value;
	}

	/// <summary>
	/// Only the exact-type check runs; no fields are written, so a render texture encodes as an
	/// empty message.
	/// </summary>
	private static void Write(UnityEngine.Battlehub.SL2.PersistentRenderTexture value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRenderTexture)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRenderTexture), value.GetType());
		}
	}

	/// <summary>
	/// Every incoming field is skipped, so the result is either the passed instance unchanged or a
	/// new default instance.
	/// </summary>
	private static UnityEngine.Battlehub.SL2.PersistentRenderTexture Read(UnityEngine.Battlehub.SL2.PersistentRenderTexture value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			if (value == null) {
				UnityEngine.Battlehub.SL2.PersistentRenderTexture obj2 = new UnityEngine.Battlehub.SL2.PersistentRenderTexture();
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			source.SkipField();
		}
		if (value == null) {
			UnityEngine.Battlehub.SL2.PersistentRenderTexture obj3 = new UnityEngine.Battlehub.SL2.PersistentRenderTexture();
			ProtoBuf.ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Writes the raw bytes under field 1 as length-delimited data and the readable flag under
	/// field 2 as a varint. A null byte array or a false flag is left out, so a texture with both
	/// unset encodes as an empty message.
	/// </summary>
	private static void Write(UnityEngine.Battlehub.SL2.PersistentTexture2D value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentTexture2D)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentTexture2D), value.GetType());
		}
		byte[] m_bytes = value.m_bytes;
		if (m_bytes != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteBytes(m_bytes, dest);
		}
		bool m_isReadable = value.m_isReadable;
		if (m_isReadable) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(m_isReadable, dest);
		}
	}

	/// <summary>
	/// Reads field 1 as bytes and field 2 as a boolean, skipping any other field; a flag that was
	/// not written reads back as whatever value the instance already holds.
	/// </summary>
	private static UnityEngine.Battlehub.SL2.PersistentTexture2D Read(UnityEngine.Battlehub.SL2.PersistentTexture2D value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentTexture2D obj2 = new UnityEngine.Battlehub.SL2.PersistentTexture2D();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				// AppendBytes concatenates the incoming bytes onto the existing m_bytes instead of
				// replacing them. For example, 3 bytes already present plus a 5-byte field gives
				// an 8-byte array, and a repeated field 1 is joined the same way.
				byte[] val2 = ProtoBuf.ProtoReader.AppendBytes(value.m_bytes, source);
				if (val2 != null) {
					value.m_bytes = val2;
				}
				continue;
			}
			if (num == 2) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentTexture2D obj3 = new UnityEngine.Battlehub.SL2.PersistentTexture2D();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				// ReadBoolean decodes the varint, so any non-zero value gives true.
				value.m_isReadable = source.ReadBoolean();
				continue;
			}
			if (value == null) {
				UnityEngine.Battlehub.SL2.PersistentTexture2D obj4 = new UnityEngine.Battlehub.SL2.PersistentTexture2D();
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			source.SkipField();
		}
		if (value == null) {
			UnityEngine.Battlehub.SL2.PersistentTexture2D obj5 = new UnityEngine.Battlehub.SL2.PersistentTexture2D();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			value = obj5;
		}
		return value;
	}

	/// <summary>
	/// As with the render texture, only the exact-type check runs and the message body stays empty.
	/// </summary>
	private static void Write(UnityEngine.Battlehub.SL2.PersistentTexture3D value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentTexture3D)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentTexture3D), value.GetType());
		}
	}

	/// <summary>
	/// All fields are skipped, so decoding yields a default or unchanged instance.
	/// </summary>
	private static UnityEngine.Battlehub.SL2.PersistentTexture3D Read(UnityEngine.Battlehub.SL2.PersistentTexture3D value, ProtoBuf.ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			if (value == null) {
				UnityEngine.Battlehub.SL2.PersistentTexture3D obj2 = new UnityEngine.Battlehub.SL2.PersistentTexture3D();
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				value = obj2;
			}
			source.SkipField();
		}
		if (value == null) {
			UnityEngine.Battlehub.SL2.PersistentTexture3D obj3 = new UnityEngine.Battlehub.SL2.PersistentTexture3D();
			ProtoBuf.ProtoReader.NoteObject(obj3, source);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// Writes each asset as its own field 1 sub-message and each identifier as its own field 2
	/// varint, one header per element (not packed).
	/// </summary>
	private static void Write(Battlehub.RTSL.PersistentRuntimeScene value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(Battlehub.RTSL.PersistentRuntimeScene)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentRuntimeScene), value.GetType());
		}
		Battlehub.RTSL.PersistentObject[] assets = value.Assets;
		if (assets != null) {
			Battlehub.RTSL.PersistentObject[] array = assets;
			for (int i = 0; i < array.Length; i++) {
				// Null elements are dropped, so the decoded array can be shorter and later indices
				// move down. For example, [a, null, b] reads back as [a, b], which no longer lines
				// up position for position with AssetIdentifiers if those were matched by index.
				if (array[i] == null) {
					continue;
				}
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem(array[i], dest);
				// Each element goes to the Write overload for the static type PersistentObject.
				Write(array[i], dest);
				ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
			}
		}
		int[] assetIdentifiers = value.AssetIdentifiers;
		if (assetIdentifiers != null) {
			int[] array2 = assetIdentifiers;
			// Every identifier gets its own header, including zero values, so the count of
			// identifiers is kept.
			foreach (int value2 in array2) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the repeated assets (field 1) and identifiers (field 2) and appends them to any
	/// arrays already on the scene. Other fields are skipped, and the scene is created lazily as in
	/// the other Read overloads.
	/// </summary>
	private static Battlehub.RTSL.PersistentRuntimeScene Read(Battlehub.RTSL.PersistentRuntimeScene value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (value == null) {
					Battlehub.RTSL.PersistentRuntimeScene obj2 = new Battlehub.RTSL.PersistentRuntimeScene();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				Battlehub.RTSL.PersistentObject[] assets = value.Assets;
				// Items are gathered in a list and copied into an array once the consecutive run
				// of field-1 entries ends.
				List<Battlehub.RTSL.PersistentObject> val2 = new List<Battlehub.RTSL.PersistentObject>();
				int fieldNumber = source.FieldNumber;
				do {
					List<Battlehub.RTSL.PersistentObject> val3 = val2;
					ProtoBuf.SubItemToken val4 = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element is read with a null value, so the PersistentObject Read builds
					// a fresh object for it.
					Battlehub.RTSL.PersistentObject val5 = Read((Battlehub.RTSL.PersistentObject)null, source);
					ProtoBuf.ProtoReader.EndSubItem(val4, source);
					val3.Add(val5);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				Battlehub.RTSL.PersistentObject[] array = assets;
				int num2;
				if (assets != null) {
					num2 = array.Length;
				}
				else {
					num2 = 0;
				}
				// The new array holds the existing items first, then the new ones. For example, 2
				// existing assets plus 3 read gives a length of 5, with the read items at indices
				// 2 to 4.
				Battlehub.RTSL.PersistentObject[] array2 = new Battlehub.RTSL.PersistentObject[num2 + val2.Count];
				if (num2 != 0) {
					assets.CopyTo(array2, 0);
				}
				val2.CopyTo(array2, num2);
				// array2 was just allocated, so this check always passes and Assets is always
				// replaced by the combined array.
				if (array2 != null) {
					value.Assets = array2;
				}
				continue;
			}
			if (num == 2) {
				if (value == null) {
					Battlehub.RTSL.PersistentRuntimeScene obj3 = new Battlehub.RTSL.PersistentRuntimeScene();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				int[] assetIdentifiers = value.AssetIdentifiers;
				List<int> val6 = new List<int>();
				// Both encodings are accepted: a varint per element with repeated headers, or one
				// packed length-delimited block. The Write above uses the first of these.
				if (source.WireType != ProtoBuf.WireType.String) {
					int fieldNumber = source.FieldNumber;
					do {
						val6.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else {
					ProtoBuf.SubItemToken val7 = ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue returns true while varints remain inside the packed block, and
					// returns false at its end.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
						val6.Add(source.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(val7, source);
				}
				int[] array3 = assetIdentifiers;
				int num3;
				if (assetIdentifiers != null) {
					num3 = array3.Length;
				}
				else {
					num3 = 0;
				}
				int num4 = num3;
				// Identifiers are appended the same way as assets. For example, no existing array
				// plus a packed block of [4, 5] gives [4, 5], and an existing [1] gives [1, 4, 5].
				int[] array4 = new int[num4 + val6.Count];
				if (num4 != 0) {
					assetIdentifiers.CopyTo(array4, 0);
				}
				val6.CopyTo(array4, num4);
				if (array4 != null) {
					value.AssetIdentifiers = array4;
				}
				continue;
			}
			if (value == null) {
				Battlehub.RTSL.PersistentRuntimeScene obj4 = new Battlehub.RTSL.PersistentRuntimeScene();
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			source.SkipField();
		}
		if (value == null) {
			Battlehub.RTSL.PersistentRuntimeScene obj5 = new Battlehub.RTSL.PersistentRuntimeScene();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			value = obj5;
		}
		return value;
	}

	/// <summary>
	/// Writes x and y as 32-bit fixed floats under fields 256 and 257, leaving out any component
	/// equal to zero. For example, (0, 3.5) writes only field 257. Because -0f compares equal to
	/// 0f, a negative zero is also left out.
	/// </summary>
	private static void Write(UnityEngine.Battlehub.SL2.PersistentVector2 value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentVector2)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentVector2), value.GetType());
		}
		float x = value.x;
		if (x != 0f) {
			// Fixed32 is the wire type that carries the 4 bytes of a single-precision float.
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(x, dest);
		}
		float y = value.y;
		if (y != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(y, dest);
		}
	}

	/// <summary>
	/// Sets x from field 256 and y from field 257 and skips any other field. A component missing
	/// from the stream keeps the value the instance already holds, which is why the rect transform
	/// Read passes its existing vectors in.
	/// </summary>
	private static UnityEngine.Battlehub.SL2.PersistentVector2 Read(UnityEngine.Battlehub.SL2.PersistentVector2 value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 256) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentVector2 obj2 = new UnityEngine.Battlehub.SL2.PersistentVector2();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					value = obj2;
				}
				value.x = source.ReadSingle();
				continue;
			}
			if (num == 257) {
				if (value == null) {
					UnityEngine.Battlehub.SL2.PersistentVector2 obj3 = new UnityEngine.Battlehub.SL2.PersistentVector2();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					value = obj3;
				}
				value.y = source.ReadSingle();
				continue;
			}
			if (value == null) {
				UnityEngine.Battlehub.SL2.PersistentVector2 obj4 = new UnityEngine.Battlehub.SL2.PersistentVector2();
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				value = obj4;
			}
			source.SkipField();
		}
		// An empty sub-message with a null value yields a new default vector, so callers never
		// receive null.
		if (value == null) {
			UnityEngine.Battlehub.SL2.PersistentVector2 obj5 = new UnityEngine.Battlehub.SL2.PersistentVector2();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			value = obj5;
		}
		return value;
	}

	/// <summary>
	/// Converts the struct to PersistentVector2 with a cast and then writes the same fields 256 and
	/// 257. A UnityEngine.Vector2 and a PersistentVector2 therefore share one wire format.
	/// </summary>
	private static void Write(UnityEngine.Vector2 value, ProtoBuf.ProtoWriter dest) {
		UnityEngine.Battlehub.SL2.PersistentVector2 persistentVector = (UnityEngine.Battlehub.SL2.PersistentVector2)value;
		// The check applies to the object the cast produced, not to the Vector2 struct itself.
		if (persistentVector.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentVector2)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentVector2), persistentVector.GetType());
		}
		float x = persistentVector.x;
		if (x != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(x, dest);
		}
		float y = persistentVector.y;
		if (y != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(y, dest);
		}
	}

	/// <summary>
	/// Casts the incoming struct to a PersistentVector2 so that the stream only overwrites the
	/// components it contains, then casts the result back. Because Vector2 is a value type, the
	/// caller gets the updated value as the return value, not by the argument being changed.
	/// </summary>
	private static UnityEngine.Vector2 Read(UnityEngine.Vector2 value, ProtoBuf.ProtoReader source) {
		UnityEngine.Battlehub.SL2.PersistentVector2 val = (UnityEngine.Battlehub.SL2.PersistentVector2)value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 256) {
				// This branch runs only if the cast produced null; it then creates a new
				// PersistentVector2 and registers it like any other object.
				if (val == null) {
					UnityEngine.Battlehub.SL2.PersistentVector2 obj2 = new UnityEngine.Battlehub.SL2.PersistentVector2();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					val = obj2;
				}
				val.x = source.ReadSingle();
				continue;
			}
			if (num == 257) {
				if (val == null) {
					UnityEngine.Battlehub.SL2.PersistentVector2 obj3 = new UnityEngine.Battlehub.SL2.PersistentVector2();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					val = obj3;
				}
				val.y = source.ReadSingle();
				continue;
			}
			if (val == null) {
				UnityEngine.Battlehub.SL2.PersistentVector2 obj4 = new UnityEngine.Battlehub.SL2.PersistentVector2();
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				val = obj4;
			}
			source.SkipField();
		}
		if (val == null) {
			UnityEngine.Battlehub.SL2.PersistentVector2 obj5 = new UnityEngine.Battlehub.SL2.PersistentVector2();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			val = obj5;
		}
		// The cast back turns the persistent form into the struct that this overload returns.
		value = (UnityEngine.Vector2)val;
		return value;
	}

	/// <summary>
	/// Same encoding as the 2D vector with an extra z under field 258; each zero component is left
	/// out, so (0, 0, 0) writes an empty message.
	/// </summary>
	private static void Write(Battlehub.RTSL.PersistentVector3 value, ProtoBuf.ProtoWriter dest) {
		if (value.GetType() != typeof(Battlehub.RTSL.PersistentVector3)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentVector3), value.GetType());
		}
		float x = value.x;
		if (x != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(x, dest);
		}
		float y = value.y;
		if (y != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(y, dest);
		}
		float z = value.z;
		if (z != 0f) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(z, dest);
		}
	}
}
