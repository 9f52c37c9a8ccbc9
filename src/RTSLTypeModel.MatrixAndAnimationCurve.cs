/*
 * Converts Unity's 4x4 matrix, animation curve and UI animation-trigger values to and from
 * protobuf wire data through persistent surrogate types, using protobuf-net's low-level
 * ProtoReader and ProtoWriter. Every member gets a field number from 256 upward. Writers leave out
 * default values: zero floats, WrapMode.Default, null strings and null keyframes. Readers loop
 * over field headers, create the target object when it is first needed and skip fields they do not
 * know. The overloads that take Unity types cast to the surrogate, use the same field layout as
 * the surrogate overloads, and on reading cast the filled surrogate back.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Battlehub.SL2;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fills a PersistentMatrix4x4 from the current message, or from the current sub-item when the
	/// caller has started one. It creates a new instance when value is null. A message that repeats
	/// a field number overwrites the earlier value, so the last occurrence wins.
	/// </summary>
	static UnityEngine.Battlehub.SL2.PersistentMatrix4x4 Read(UnityEngine.Battlehub.SL2.PersistentMatrix4x4 value, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Each known branch ends with continue, so only unknown fields reach the skip below.
		while((num = source.ReadFieldHeader()) > 0) {
			
			// Field numbers follow column-major order, number = 256 + row + 4 * column. For
			// example, m21 is row 2, column 1, so it is 256 + 2 + 4 = 262, which matches the
			// branch further down.
			if(num == 256) {
				// The cast to object makes this a reference comparison, so any user-defined ==
				// operator on the surrogate type is bypassed.
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					// The new instance is recorded with the reader before any of its fields are
					// filled in, and the instance is then created only once per call.
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				// Matrix elements are read as single-precision floats, which the writer sends with
				// WireType.Fixed32.
				float mtmp0 = source.ReadSingle();
				value.m00 = mtmp0;
				continue;
			} else if(num == 257) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				value.m10 = mtmp0;
				continue;
			} else if(num == 258) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				value.m20 = mtmp0;
				continue;
			} else if(num == 259) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				value.m30 = mtmp0;
				continue;
			} else if(num == 260) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				value.m01 = mtmp1;
				continue;
			} else if(num == 261) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				value.m11 = mtmp1;
				continue;
			} else if(num == 262) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				value.m21 = mtmp1;
				continue;
			} else if(num == 263) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				value.m31 = mtmp1;
				continue;
			} else if(num == 264) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				value.m02 = mtmp2;
				continue;
			} else if(num == 265) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				value.m12 = mtmp2;
				continue;
			} else if(num == 266) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				value.m22 = mtmp2;
				continue;
			} else if(num == 267) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				value.m32 = mtmp2;
				continue;
			} else if(num == 268) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				value.m03 = mtmp3;
				continue;
			} else if(num == 269) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				value.m13 = mtmp3;
				continue;
			} else if(num == 270) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				value.m23 = mtmp3;
				continue;
			} else if(num == 271) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				value.m33 = mtmp3;
				continue;
			}
			// An unknown field still forces the object to exist, so a message made only of unknown
			// fields returns an empty surrogate instead of null.
			if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
			// Skipping the unread payload keeps the reader aligned on the next field header.
			// Without it, the next ReadFieldHeader would parse payload bytes as a header.
			source.SkipField();
		}
		
		
		// This covers an empty message, where the loop never runs. It means this method never
		// returns null.
		if((object)value == null) {
			global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}
	/// <summary>
	/// Writes a Unity Matrix4x4 by converting it to a PersistentMatrix4x4 and emitting the non-zero
	/// elements as fields 256–271 in column-major order. Read(Matrix4x4, ProtoReader) reverses
	/// this.
	/// </summary>
	static void Write(global::UnityEngine.Matrix4x4 value, ProtoBuf.ProtoWriter dest) {
		var obj = (UnityEngine.Battlehub.SL2.PersistentMatrix4x4)value;
		// An instance of a derived type throws instead of being written with only the base fields.
		if(((object)obj).GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4), ((object)obj).GetType());
		float ctmp0 = obj.m00;
		// Zero elements are omitted. An identity matrix writes only four fields: 256 (m00), 261
		// (m11), 266 (m22) and 271 (m33). Because -0f equals 0f, negative zero is also omitted.
		// NaN is not equal to 0f, so it is written.
		if(ctmp0 != 0f) {
			
			// Fixed32 matches the four-byte float that WriteSingle emits, and it is the wire type
			// the reader's ReadSingle expects.
			ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp0, dest);
		}
		float ctmp3 = obj.m10;
		if(ctmp3 != 0f) {
			
			ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp3, dest);
		}
		float ctmp6 = obj.m20;
		if(ctmp6 != 0f) {
			
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp6, dest);
		}
		float ctmp9 = obj.m30;
		if(ctmp9 != 0f) {
			
			ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp9, dest);
		}
		float ctmp12 = obj.m01;
		if(ctmp12 != 0f) {
			
			ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp12, dest);
		}
		float ctmp15 = obj.m11;
		if(ctmp15 != 0f) {
			
			ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp15, dest);
		}
		float ctmp18 = obj.m21;
		if(ctmp18 != 0f) {
			
			ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp18, dest);
		}
		float ctmp21 = obj.m31;
		if(ctmp21 != 0f) {
			
			ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp21, dest);
		}
		float ctmp24 = obj.m02;
		if(ctmp24 != 0f) {
			
			ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp24, dest);
		}
		float ctmp27 = obj.m12;
		if(ctmp27 != 0f) {
			
			ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp27, dest);
		}
		float ctmp30 = obj.m22;
		if(ctmp30 != 0f) {
			
			ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp30, dest);
		}
		float ctmp33 = obj.m32;
		if(ctmp33 != 0f) {
			
			ProtoWriter.WriteFieldHeader(267, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp33, dest);
		}
		float ctmp36 = obj.m03;
		if(ctmp36 != 0f) {
			
			ProtoWriter.WriteFieldHeader(268, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp36, dest);
		}
		float ctmp39 = obj.m13;
		if(ctmp39 != 0f) {
			
			ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp39, dest);
		}
		float ctmp42 = obj.m23;
		if(ctmp42 != 0f) {
			
			ProtoWriter.WriteFieldHeader(270, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp42, dest);
		}
		float ctmp45 = obj.m33;
		if(ctmp45 != 0f) {
			
			ProtoWriter.WriteFieldHeader(271, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(ctmp45, dest);
		}
	}
	/// <summary>
	/// Reads matrix fields into a surrogate made from the incoming Matrix4x4, then converts the
	/// result back. Fields missing from the stream keep whatever the conversion put into obj, not
	/// zero.
	/// </summary>
	static global::UnityEngine.Matrix4x4 Read(global::UnityEngine.Matrix4x4 value, ProtoBuf.ProtoReader source) {
		// The matrix is converted to the surrogate first, so the field branches below can write
		// into the surrogate's named members.
		global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 obj = (UnityEngine.Battlehub.SL2.PersistentMatrix4x4)value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			
			// The field mapping is the same as in the PersistentMatrix4x4 reader: 256 + row + 4 *
			// column.
			if(num == 256) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				obj.m00 = mtmp0;
				continue;
			} else if(num == 257) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				obj.m10 = mtmp0;
				continue;
			} else if(num == 258) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				obj.m20 = mtmp0;
				continue;
			} else if(num == 259) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp0 = source.ReadSingle();
				obj.m30 = mtmp0;
				continue;
			} else if(num == 260) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				obj.m01 = mtmp1;
				continue;
			} else if(num == 261) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				obj.m11 = mtmp1;
				continue;
			} else if(num == 262) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				obj.m21 = mtmp1;
				continue;
			} else if(num == 263) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp1 = source.ReadSingle();
				obj.m31 = mtmp1;
				continue;
			} else if(num == 264) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				obj.m02 = mtmp2;
				continue;
			} else if(num == 265) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				obj.m12 = mtmp2;
				continue;
			} else if(num == 266) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				obj.m22 = mtmp2;
				continue;
			} else if(num == 267) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp2 = source.ReadSingle();
				obj.m32 = mtmp2;
				continue;
			} else if(num == 268) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				obj.m03 = mtmp3;
				continue;
			} else if(num == 269) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				obj.m13 = mtmp3;
				continue;
			} else if(num == 270) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				obj.m23 = mtmp3;
				continue;
			} else if(num == 271) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				float mtmp3 = source.ReadSingle();
				obj.m33 = mtmp3;
				continue;
			}
			// Unknown fields are discarded, but a surrogate is still guaranteed to exist before
			// the conversion back at the end.
			if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
			source.SkipField();
		}
		
		
		if((object)obj == null) {
			global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		// The filled surrogate is converted back, and the resulting Matrix4x4 value is returned.
		value = (global::UnityEngine.Matrix4x4)obj;
		return value;
	}
	/// <summary>
	/// Writes each non-null keyframe as its own length-delimited field 256, followed by the
	/// pre-wrap and post-wrap modes as fields 257 and 258 when they are not Default.
	/// </summary>
	static void Write(UnityEngine.Battlehub.SL2.PersistentAnimationCurve value, ProtoBuf.ProtoWriter dest) {
		if(((object)value).GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve), ((object)value).GetType());
		UnityEngine.Battlehub.SL2.PersistentKeyframe[] ctmp0 = value.keys;
		// A null keys array writes nothing for field 256, and so does an empty array. On reading,
		// either case leaves keys as the fresh surrogate's constructor set it.
		if(ctmp0 != null) {
			foreach(UnityEngine.Battlehub.SL2.PersistentKeyframe sctmp0 in ctmp0) {
				// Null elements are dropped without a placeholder. Keys {k0, null, k1} are written
				// as two items and read back as a two-element array, so the indexes after the gap
				// shift down by one.
				if(sctmp0 != null) {
					// WireType.String marks the field as length-delimited. StartSubItem and
					// EndSubItem frame the keyframe's bytes so the reader can bound them with its
					// own StartSubItem.
					ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(sctmp0, dest);
					// Overload resolution picks the PersistentKeyframe Write, which emits the
					// keyframe's fields inside the open sub-item.
					Write(sctmp0, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		UnityEngine.WrapMode ctmp3 = value.preWrapMode;
		// WrapMode.Default is not written. When a curve is read back without this field, its wrap
		// mode is whatever the new surrogate starts with.
		if(ctmp3 != UnityEngine.WrapMode.Default) {
			
			ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
			// The enum's integer value is written as a varint. The reader casts it back with no
			// range check.
			ProtoWriter.WriteInt32((int)ctmp3, dest);
		}
		UnityEngine.WrapMode ctmp6 = value.postWrapMode;
		if(ctmp6 != UnityEngine.WrapMode.Default) {
			
			ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)ctmp6, dest);
		}
	}
	/// <summary>
	/// Fills a PersistentAnimationCurve. Keyframes are appended to any existing keys array instead
	/// of replacing it, and the wrap modes are set directly.
	/// </summary>
	static UnityEngine.Battlehub.SL2.PersistentAnimationCurve Read(UnityEngine.Battlehub.SL2.PersistentAnimationCurve value, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			
			if(num == 256) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				// av0 holds the current keys, av2 collects the keyframes decoded in this run, and
				// av1 becomes their concatenation.
				global::UnityEngine.Battlehub.SL2.PersistentKeyframe[] av0 = value.keys, av1;
				List<global::UnityEngine.Battlehub.SL2.PersistentKeyframe> av2 = new List<global::UnityEngine.Battlehub.SL2.PersistentKeyframe>();
				// FieldNumber is captured so that TryReadFieldHeader below consumes only
				// consecutive headers with this same number (256).
				int fieldNumber = source.FieldNumber;
				do {
					List<global::UnityEngine.Battlehub.SL2.PersistentKeyframe> adtmp = av2;
					// StartSubItem limits reading to this keyframe's length-prefixed bytes, so the
					// nested Read stops at the keyframe's end, not the curve's.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the PersistentKeyframe reader create a fresh keyframe for
					// each item instead of reusing one.
					var obj = Read((UnityEngine.Battlehub.SL2.PersistentKeyframe)null, source);
					ProtoReader.EndSubItem(token, source);
					adtmp.Add(obj);
				} while(source.TryReadFieldHeader(fieldNumber));
				global::UnityEngine.Battlehub.SL2.PersistentKeyframe[] atmp = av0;
				int aL = atmp == null ? 0 : atmp.Length;
				// Example: with 2 existing keys and 3 decoded keyframes, av1 has length 5. The old
				// keys go to indexes 0–1 and the new ones to 2–4.
				av1 = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe[aL + av2.Count];
				if(aL != 0) av0.CopyTo(av1, 0);
				// The new keyframes are copied after the existing ones, starting at offset aL, so
				// earlier keys are preserved.
				av2.CopyTo(av1, aL);
				if(av1 != null) {
					value.keys = av1;
				}
				continue;
			} else if(num == 257) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				// An integer with no matching WrapMode member still becomes a WrapMode value,
				// because enum casts are not validated.
				UnityEngine.WrapMode savtmp0 = (UnityEngine.WrapMode)source.ReadInt32();
				value.preWrapMode = savtmp0;
				continue;
			} else if(num == 258) {
				if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
				UnityEngine.WrapMode savtmp0 = (UnityEngine.WrapMode)source.ReadInt32();
				value.postWrapMode = savtmp0;
				continue;
			}
			if((object)value == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					value = tmp;
					
				}
			source.SkipField();
		}
		
		
		// When the curve message is empty, a new surrogate is returned, so the result is never
		// null.
		if((object)value == null) {
			global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}
	/// <summary>
	/// Writes a Unity AnimationCurve in the same layout as the PersistentAnimationCurve writer,
	/// after converting it to the surrogate.
	/// </summary>
	static void Write(global::UnityEngine.AnimationCurve value, ProtoBuf.ProtoWriter dest) {
		// All later field reads use this converted surrogate. The type check below runs on the
		// conversion's result, not on the Unity object.
		var obj = (UnityEngine.Battlehub.SL2.PersistentAnimationCurve)value;
		if(((object)obj).GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve), ((object)obj).GetType());
		UnityEngine.Battlehub.SL2.PersistentKeyframe[] ctmp0 = obj.keys;
		if(ctmp0 != null) {
			foreach(UnityEngine.Battlehub.SL2.PersistentKeyframe sctmp0 in ctmp0) {
				if(sctmp0 != null) {
					ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(sctmp0, dest);
					Write(sctmp0, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		UnityEngine.WrapMode ctmp3 = obj.preWrapMode;
		if(ctmp3 != UnityEngine.WrapMode.Default) {
			
			ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)ctmp3, dest);
		}
		UnityEngine.WrapMode ctmp6 = obj.postWrapMode;
		if(ctmp6 != UnityEngine.WrapMode.Default) {
			
			ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)ctmp6, dest);
		}
	}
	/// <summary>
	/// Reads curve fields into a surrogate converted from the incoming AnimationCurve, then
	/// converts it back. If the conversion yields null, the first field read creates a fresh
	/// surrogate.
	/// </summary>
	static global::UnityEngine.AnimationCurve Read(global::UnityEngine.AnimationCurve value, ProtoBuf.ProtoReader source) {
		// When this surrogate already holds keys, keyframes read from field 256 are appended after
		// them, as in the surrogate reader.
		global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve obj = (UnityEngine.Battlehub.SL2.PersistentAnimationCurve)value;
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			
			if(num == 256) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				global::UnityEngine.Battlehub.SL2.PersistentKeyframe[] av0 = obj.keys, av1;
				List<global::UnityEngine.Battlehub.SL2.PersistentKeyframe> av2 = new List<global::UnityEngine.Battlehub.SL2.PersistentKeyframe>();
				int fieldNumber = source.FieldNumber;
				do {
					List<global::UnityEngine.Battlehub.SL2.PersistentKeyframe> adtmp = av2;
					SubItemToken token = ProtoReader.StartSubItem(source);
					var atmp = Read((UnityEngine.Battlehub.SL2.PersistentKeyframe)null, source);
					ProtoReader.EndSubItem(token, source);
					adtmp.Add(atmp);
				} while(source.TryReadFieldHeader(fieldNumber));
				global::UnityEngine.Battlehub.SL2.PersistentKeyframe[] asctmp0 = av0;
				int asctmp1 = asctmp0 == null ? 0 : asctmp0.Length;
				av1 = new global::UnityEngine.Battlehub.SL2.PersistentKeyframe[asctmp1 + av2.Count];
				if(asctmp1 != 0) av0.CopyTo(av1, 0);
				av2.CopyTo(av1, asctmp1);
				if(av1 != null) {
					obj.keys = av1;
				}
				continue;
			} else if(num == 257) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				UnityEngine.WrapMode savtmp0 = (UnityEngine.WrapMode)source.ReadInt32();
				obj.preWrapMode = savtmp0;
				continue;
			} else if(num == 258) {
				if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
				UnityEngine.WrapMode savtmp0 = (UnityEngine.WrapMode)source.ReadInt32();
				obj.postWrapMode = savtmp0;
				continue;
			}
			if((object)obj == null) {
					global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
					ProtoReader.NoteObject(tmp, source);
					obj = tmp;
					
				}
			source.SkipField();
		}
		
		
		if((object)obj == null) {
			global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp = new global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		// The returned AnimationCurve is produced by the conversion from the filled surrogate, not
		// by changing the object that was passed in.
		value = (global::UnityEngine.AnimationCurve)obj;
		return value;
	}
	/// <summary>
	/// Writes the four trigger strings of PersistentAnimationTriggers as fields 256–259 in normal,
	/// highlighted, pressed, disabled order.
	/// </summary>
	static void Write(UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers value, ProtoBuf.ProtoWriter dest) {
		if(((object)value).GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers), ((object)value).GetType());
		string ctmp0 = value.normalTrigger;
		// Only null is skipped. An empty string is non-null, so it is written as a zero-length
		// field and can be told apart from an absent one.
		if(ctmp0 != null) {
			
			ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
			ProtoWriter.WriteString(ctmp0, dest);
		}
		string ctmp3 = value.highlightedTrigger;
		if(ctmp3 != null) {
			
			ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
			ProtoWriter.WriteString(ctmp3, dest);
		}
		string ctmp6 = value.pressedTrigger;
		if(ctmp6 != null) {
			
			ProtoWriter.WriteFieldHeader(258, WireType.String, dest);
			ProtoWriter.WriteString(ctmp6, dest);
		}
		string ctmp9 = value.disabledTrigger;
		if(ctmp9 != null) {
			
			ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
			ProtoWriter.WriteString(ctmp9, dest);
		}
	}
}
