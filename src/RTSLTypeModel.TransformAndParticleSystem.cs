using Battlehub.RTSL;
using System;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one PersistentTransform message field by field until ReadFieldHeader returns 0 at the
	/// end of the message. The instance is created only when the first field arrives, so an
	/// existing object passed in as a is filled in place rather than replaced.
	/// </summary>
	private static global::Battlehub.RTSL.PersistentTransform Read(global::Battlehub.RTSL.PersistentTransform a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
			case 256:{
				// Creating the instance lazily and passing it to NoteObject registers it with the
				// reader before its members are read, so references back to this object within the
				// stream resolve to it.
				if (((object)a) == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform, b);
					a=persistentTransform;
				}
				// The current position goes into Read, so a stored vector merges over the existing
				// value instead of starting from zero.
				Vector3 vector = a.position;
				// StartSubItem and EndSubItem must pair. The token bounds the nested vector so its
				// fields cannot spill into this message.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				vector=Read(vector, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				Vector3 vector2=vector;
				// Vector3 is a struct, so the local copy has to be assigned back, or the read
				// value would be lost.
				a.position=vector2;
				break;
			}
			case 263:{
				if (((object)a) == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform2 = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform2, b);
					a=persistentTransform2;
				}
				// Rotation follows the same pattern as position: read into the current value, then
				// assign back.
				Quaternion quaternion = a.rotation;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
				quaternion=Read(quaternion, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
				Quaternion quaternion2=quaternion;
				a.rotation=quaternion2;
				break;
			}
			case 265:{
				if (((object)a) == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform3 = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform3, b);
					a=persistentTransform3;
				}
				// Field 265 holds localScale. Field numbers 256, 263 and 265 must match the
				// writer, or stored scenes load into the wrong members.
				Vector3 vector3 = a.localScale;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
				vector3=Read(vector3, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, b);
				Vector3 vector4=vector3;
				a.localScale=vector4;
				break;
			}
			// Field 1025 marks the stored object as a PersistentRectTransform, used for UI layout.
			case 1025:{
				global::UnityEngine.Battlehub.SL2.PersistentRectTransform persistentRectTransform;
				// If a base PersistentTransform was already created by earlier fields, it cannot
				// be cast. Merge copies what was read so far into a new PersistentRectTransform,
				// so position, rotation and scale read before field 1025 are kept. An instance
				// that is already a PersistentRectTransform is reused as is.
				if (((object)a) != null && !((object)a is global::UnityEngine.Battlehub.SL2.PersistentRectTransform)) {
					global::ProtoBuf.ProtoReader protoReader=b;
					global::Battlehub.RTSL.PersistentTransform persistentTransform4=a;
					global::UnityEngine.Battlehub.SL2.PersistentRectTransform persistentRectTransform2 = new global::UnityEngine.Battlehub.SL2.PersistentRectTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentRectTransform2, b);
					a=(global::Battlehub.RTSL.PersistentTransform)global::ProtoBuf.ProtoReader.Merge(protoReader, persistentTransform4, persistentRectTransform2);
				}
				// When a is still null, this cast yields null and the nested Read creates the
				// instance.
				persistentRectTransform=(global::UnityEngine.Battlehub.SL2.PersistentRectTransform)a;
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(b);
				persistentRectTransform=Read(persistentRectTransform, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token4, b);
				// From here on a refers to the subtype, so later base fields land on the same
				// object.
				a=persistentRectTransform;
				break;
			}
			// Unknown field numbers are skipped rather than rejected, so data with extra fields
			// still loads. An instance is still created so that NoteObject ordering holds.
			default:{
				if (((object)a) == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform5 = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform5, b);
					a=persistentTransform5;
				}
				b.SkipField();
				break;
			}
			}
		}
		// An empty message still yields a new PersistentTransform, never null.
		if (((object)a) == null) {
			global::Battlehub.RTSL.PersistentTransform persistentTransform6 = new global::Battlehub.RTSL.PersistentTransform();
			global::ProtoBuf.ProtoReader.NoteObject(persistentTransform6, b);
			a=persistentTransform6;
		}
		return a;
	}

	/// <summary>
	/// Writes a PersistentParticleSystem with each non-null module as a length-prefixed sub-message
	/// under fixed field numbers 1 to 22, followed by scalar settings from field 256 upward.
	/// Renumbering any field breaks loading of data written earlier.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem a, global::ProtoBuf.ProtoWriter b) {
		// Only the exact type is accepted. A derived instance throws instead of being written with
		// its extra members dropped.
		if (((object)((object)a).GetType()) != (typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem))) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem), ((object)a).GetType());
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule collisionModule=a.m_collisionModule;
		// A null module is omitted entirely, so a reader sees it as absent rather than as an empty
		// module.
		if (collisionModule != null) {
			// WireType.String is the length-delimited wire type. StartSubItem reserves the length
			// and EndSubItem fills it in once the module is written.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(collisionModule, b);
			Write(collisionModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule colorBySpeedModule=a.m_colorBySpeedModule;
		if (colorBySpeedModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(colorBySpeedModule, b);
			Write(colorBySpeedModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule colorOverLifetimeModule=a.m_colorOverLifetimeModule;
		if (colorOverLifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(colorOverLifetimeModule, b);
			Write(colorOverLifetimeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule customDataModule=a.m_customDataModule;
		if (customDataModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(customDataModule, b);
			Write(customDataModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, b);
		}
		// m_emissonModule is used under its own name. Field 5 is its stored number.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule emissonModule=a.m_emissonModule;
		if (emissonModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(emissonModule, b);
			Write(emissonModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token5, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule externalForcesModule=a.m_externalForcesModule;
		if (externalForcesModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(externalForcesModule, b);
			Write(externalForcesModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token6, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule forceOverlifeTimeModule=a.m_forceOverlifeTimeModule;
		if (forceOverlifeTimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(forceOverlifeTimeModule, b);
			Write(forceOverlifeTimeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token7, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule inheritVelocityModule=a.m_inheritVelocityModule;
		if (inheritVelocityModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(inheritVelocityModule, b);
			Write(inheritVelocityModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token8, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule lightsModule=a.m_lightsModule;
		if (lightsModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoWriter.StartSubItem(lightsModule, b);
			Write(lightsModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token9, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule limitVelocityOverLifetimeModule=a.m_limitVelocityOverLifetimeModule;
		if (limitVelocityOverLifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(limitVelocityOverLifetimeModule, b);
			Write(limitVelocityOverLifetimeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token10, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule mainModule=a.m_mainModule;
		if (mainModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem(mainModule, b);
			Write(mainModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token11, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule noiseModule=a.m_noiseModule;
		if (noiseModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(noiseModule, b);
			Write(noiseModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token12, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule rotationBySpeedModule=a.m_rotationBySpeedModule;
		if (rotationBySpeedModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(rotationBySpeedModule, b);
			Write(rotationBySpeedModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token13, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule rotationOverlifetimeModule=a.m_rotationOverlifetimeModule;
		if (rotationOverlifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoWriter.StartSubItem(rotationOverlifetimeModule, b);
			Write(rotationOverlifetimeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token14, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule shapeModule=a.m_shapeModule;
		if (shapeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoWriter.StartSubItem(shapeModule, b);
			Write(shapeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token15, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule sizeBySpeedModule=a.m_sizeBySpeedModule;
		if (sizeBySpeedModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoWriter.StartSubItem(sizeBySpeedModule, b);
			Write(sizeBySpeedModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token16, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule sizeOverlifeTimeModule=a.m_sizeOverlifeTimeModule;
		if (sizeOverlifeTimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoWriter.StartSubItem(sizeOverlifeTimeModule, b);
			Write(sizeOverlifeTimeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token17, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule subEmittersModule=a.m_subEmittersModule;
		if (subEmittersModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoWriter.StartSubItem(subEmittersModule, b);
			Write(subEmittersModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token18, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule textureSheetAnimationModule=a.m_textureSheetAnimationModule;
		if (textureSheetAnimationModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoWriter.StartSubItem(textureSheetAnimationModule, b);
			Write(textureSheetAnimationModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token19, b);
		}
		// m_trialModule holds a PersistentParticleSystemNestedTrailModule and is written as field
		// 20.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule trialModule=a.m_trialModule;
		if (trialModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoWriter.StartSubItem(trialModule, b);
			Write(trialModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token20, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule triggerModule=a.m_triggerModule;
		if (triggerModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token21 = global::ProtoBuf.ProtoWriter.StartSubItem(triggerModule, b);
			Write(triggerModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token21, b);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule velocityOverLifetimeModule=a.m_velocityOverLifetimeModule;
		if (velocityOverLifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoWriter.StartSubItem(velocityOverLifetimeModule, b);
			Write(velocityOverLifetimeModule, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token22, b);
		}
		// Scalar values equal to their defaults are not written: time 0, randomSeed 0,
		// useAutoRandomSeed false. A reader must treat a missing field as that default.
		float time=a.time;
		if (time != 0f) {
			// Fixed32 writes the float as four raw bytes, matching WriteSingle.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, b);
			global::ProtoBuf.ProtoWriter.WriteSingle(time, b);
		}
		uint randomSeed=a.randomSeed;
		if (randomSeed != 0) {
			// The seed is written as a varint, so small seeds take fewer bytes. For example, 300
			// takes two bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteUInt32(randomSeed, b);
		}
		bool useAutoRandomSeed=a.useAutoRandomSeed;
		// Only true is written. For example, true is stored as a header plus one byte with value
		// 1, and false adds nothing.
		if (useAutoRandomSeed) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(useAutoRandomSeed, b);
		}
	}

	private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystem Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem a, global::ProtoBuf.ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (((object)a) == null) {
				a = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystem();
				global::ProtoBuf.ProtoReader.NoteObject(a, b);
			}
			switch (num) {
			case 1: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_collisionModule = Read(a.m_collisionModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 2: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_colorBySpeedModule = Read(a.m_colorBySpeedModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 3: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_colorOverLifetimeModule = Read(a.m_colorOverLifetimeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 4: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_customDataModule = Read(a.m_customDataModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 5: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_emissonModule = Read(a.m_emissonModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 6: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_externalForcesModule = Read(a.m_externalForcesModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 7: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_forceOverlifeTimeModule = Read(a.m_forceOverlifeTimeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 8: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_inheritVelocityModule = Read(a.m_inheritVelocityModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 9: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_lightsModule = Read(a.m_lightsModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 10: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_limitVelocityOverLifetimeModule = Read(a.m_limitVelocityOverLifetimeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 11: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_mainModule = Read(a.m_mainModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 12: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_noiseModule = Read(a.m_noiseModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 13: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_rotationBySpeedModule = Read(a.m_rotationBySpeedModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 14: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_rotationOverlifetimeModule = Read(a.m_rotationOverlifetimeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 15: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_shapeModule = Read(a.m_shapeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 16: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_sizeBySpeedModule = Read(a.m_sizeBySpeedModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 17: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_sizeOverlifeTimeModule = Read(a.m_sizeOverlifeTimeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 18: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_subEmittersModule = Read(a.m_subEmittersModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 19: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_textureSheetAnimationModule = Read(a.m_textureSheetAnimationModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 20: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_trialModule = Read(a.m_trialModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 21: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_triggerModule = Read(a.m_triggerModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 22: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				a.m_velocityOverLifetimeModule = Read(a.m_velocityOverLifetimeModule, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				break;
			}
			case 256:
				a.time = b.ReadSingle();
				break;
			case 257:
				a.randomSeed = b.ReadUInt32();
				break;
			case 258:
				a.useAutoRandomSeed = b.ReadBoolean();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		if (((object)a) == null) {
			a = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystem();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}
}
