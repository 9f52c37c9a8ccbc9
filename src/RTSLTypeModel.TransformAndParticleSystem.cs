/*
 * Converts persistent transform and particle-system objects to and from protobuf-net's wire
 * format, as part of the shared RTSLTypeModel partial class. Each Read loops over field headers
 * and dispatches on the field number. It fills an instance that is created when the first field
 * arrives and registered with the reader, and it hands nested messages to other Read overloads
 * between StartSubItem and EndSubItem calls. The particle-system Write emits each non-null module
 * as a length-delimited sub-message under field numbers 1 to 22, then the scalar settings under
 * 256 to 258, skipping values equal to their zero default. Read accepts the same numbers in any
 * order, so Write and Read must agree on every number and wire type.
 */
using Battlehub.RTSL;
using System;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one PersistentTransform message field by field until ReadFieldHeader returns 0 at the
	/// end of the message. The instance is created only when the first field arrives, so an
	/// existing object passed in as obj is filled in place rather than replaced.
	/// </summary>
	private static global::Battlehub.RTSL.PersistentTransform Read(global::Battlehub.RTSL.PersistentTransform obj, global::ProtoBuf.ProtoReader source) {
		// Holds the current field number; a value of 0 from ReadFieldHeader marks the end of this
		// message and stops the loop.
		int num;
		// Fields may arrive in any order and a number may repeat; each occurrence overwrites or
		// extends what an earlier one set.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			// Field 256 carries position as a nested Vector3 message. Vector3 is a struct, so the
			// current value is copied out, updated by the Vector3 Read overload and then assigned
			// back to obj.
			case 256:{
				// Every branch that touches obj first makes sure an instance exists, and
				// NoteObject registers it with the reader right after construction, before any of
				// its fields are read.
				if (obj == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform, source);
					obj=persistentTransform;
				}
				Vector3 vector = obj.position;
				// The token from StartSubItem marks where the nested message ends. EndSubItem with
				// the same token returns the reader to the outer message, so each pair must stay
				// matched around exactly one nested Read.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				vector=Read(vector, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				Vector3 vector2=vector;
				// Without this assignment the decoded position would stay in the local copy and
				// obj would keep its old value.
				obj.position=vector2;
				break;
			}
			// Field 263 carries rotation and follows the same copy, read and assign-back steps,
			// using the Quaternion Read overload.
			case 263:{
				if (obj == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform2 = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform2, source);
					obj=persistentTransform2;
				}
				Quaternion quaternion = obj.rotation;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				quaternion=Read(quaternion, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				Quaternion quaternion2=quaternion;
				obj.rotation=quaternion2;
				break;
			}
			// Field 265 carries localScale as another nested Vector3 message, handled like
			// position.
			case 265:{
				if (obj == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform3 = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform3, source);
					obj=persistentTransform3;
				}
				Vector3 vector3 = obj.localScale;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				vector3=Read(vector3, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				Vector3 vector4=vector3;
				obj.localScale=vector4;
				break;
			}
			// Field 1025 carries the PersistentRectTransform subtype's own fields as a nested
			// message.
			case 1025:{
				global::UnityEngine.Battlehub.SL2.PersistentRectTransform persistentRectTransform;
				// If obj already exists but is the plain base type, a new subtype instance is made
				// and Merge moves the values on obj onto it. A stream that lists base fields
				// before 1025 therefore keeps them on the returned object.
				if (obj != null && !(obj is global::UnityEngine.Battlehub.SL2.PersistentRectTransform)) {
					global::UnityEngine.Battlehub.SL2.PersistentRectTransform persistentRectTransform2 = new global::UnityEngine.Battlehub.SL2.PersistentRectTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentRectTransform2, source);
					obj=(global::Battlehub.RTSL.PersistentTransform)global::ProtoBuf.ProtoReader.Merge(source, obj, persistentRectTransform2);
				}
				// When obj is still null, this cast yields null and the nested Read creates the
				// instance.
				persistentRectTransform=(global::UnityEngine.Battlehub.SL2.PersistentRectTransform)obj;
				// The subtype Read receives the cast instance, or null, and returns the filled
				// subtype object.
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				persistentRectTransform=Read(persistentRectTransform, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
				// From here on obj refers to the subtype, so later base fields land on the same
				// object.
				obj=persistentRectTransform;
				break;
			}
			// Unknown field numbers are skipped according to their wire type, so a stream with
			// fields this model does not handle can still be read. obj is still created, so a
			// message made only of unknown fields yields an instance.
			default:{
				if (obj == null) {
					global::Battlehub.RTSL.PersistentTransform persistentTransform5 = new global::Battlehub.RTSL.PersistentTransform();
					global::ProtoBuf.ProtoReader.NoteObject(persistentTransform5, source);
					obj=persistentTransform5;
				}
				source.SkipField();
				break;
			}
			}
		}
		// An empty message, where ReadFieldHeader returns 0 at once and obj is null, still yields
		// a fresh, registered instance rather than null.
		if (obj == null) {
			global::Battlehub.RTSL.PersistentTransform persistentTransform6 = new global::Battlehub.RTSL.PersistentTransform();
			global::ProtoBuf.ProtoReader.NoteObject(persistentTransform6, source);
			obj=persistentTransform6;
		}
		// The result may be the subtype instance made under field 1025 rather than the object
		// passed in, so callers must use the returned reference.
		return obj;
	}

	/// <summary>
	/// Writes a PersistentParticleSystem as a protobuf message. Only the exact type is accepted: a
	/// subclass instance reaches ThrowUnexpectedSubtype, because this method has no branch for
	/// subtype fields.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem), obj.GetType());
		}
		// Each module is optional. A null reference writes nothing, and when that field is absent
		// on read, the member keeps whatever the target instance holds.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule collisionModule=obj.m_collisionModule;
		if (collisionModule != null) {
			// WireType.String is protobuf's length-delimited wire type, which every nested module
			// message here uses.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens the nested message for this module and EndSubItem closes it,
			// after the module's own Write overload has emitted its fields.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(collisionModule, dest);
			Write(collisionModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule colorBySpeedModule=obj.m_colorBySpeedModule;
		if (colorBySpeedModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(colorBySpeedModule, dest);
			Write(colorBySpeedModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule colorOverLifetimeModule=obj.m_colorOverLifetimeModule;
		if (colorOverLifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(colorOverLifetimeModule, dest);
			Write(colorOverLifetimeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule customDataModule=obj.m_customDataModule;
		if (customDataModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(customDataModule, dest);
			Write(customDataModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
		}
		// Field numbers pair each member with its Read case. Here 5 maps to m_emissonModule in
		// both directions, and renumbering one side alone would put the data into a different
		// member.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule emissonModule=obj.m_emissonModule;
		if (emissonModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(emissonModule, dest);
			Write(emissonModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule externalForcesModule=obj.m_externalForcesModule;
		if (externalForcesModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(externalForcesModule, dest);
			Write(externalForcesModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule forceOverlifeTimeModule=obj.m_forceOverlifeTimeModule;
		if (forceOverlifeTimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(forceOverlifeTimeModule, dest);
			Write(forceOverlifeTimeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule inheritVelocityModule=obj.m_inheritVelocityModule;
		if (inheritVelocityModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(inheritVelocityModule, dest);
			Write(inheritVelocityModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule lightsModule=obj.m_lightsModule;
		if (lightsModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoWriter.StartSubItem(lightsModule, dest);
			Write(lightsModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token9, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule limitVelocityOverLifetimeModule=obj.m_limitVelocityOverLifetimeModule;
		if (limitVelocityOverLifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(limitVelocityOverLifetimeModule, dest);
			Write(limitVelocityOverLifetimeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token10, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule mainModule=obj.m_mainModule;
		if (mainModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem(mainModule, dest);
			Write(mainModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token11, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule noiseModule=obj.m_noiseModule;
		if (noiseModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(noiseModule, dest);
			Write(noiseModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token12, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule rotationBySpeedModule=obj.m_rotationBySpeedModule;
		if (rotationBySpeedModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(rotationBySpeedModule, dest);
			Write(rotationBySpeedModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token13, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule rotationOverlifetimeModule=obj.m_rotationOverlifetimeModule;
		if (rotationOverlifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoWriter.StartSubItem(rotationOverlifetimeModule, dest);
			Write(rotationOverlifetimeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token14, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule shapeModule=obj.m_shapeModule;
		if (shapeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoWriter.StartSubItem(shapeModule, dest);
			Write(shapeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token15, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule sizeBySpeedModule=obj.m_sizeBySpeedModule;
		if (sizeBySpeedModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoWriter.StartSubItem(sizeBySpeedModule, dest);
			Write(sizeBySpeedModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token16, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule sizeOverlifeTimeModule=obj.m_sizeOverlifeTimeModule;
		if (sizeOverlifeTimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoWriter.StartSubItem(sizeOverlifeTimeModule, dest);
			Write(sizeOverlifeTimeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token17, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule subEmittersModule=obj.m_subEmittersModule;
		if (subEmittersModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoWriter.StartSubItem(subEmittersModule, dest);
			Write(subEmittersModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token18, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule textureSheetAnimationModule=obj.m_textureSheetAnimationModule;
		if (textureSheetAnimationModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoWriter.StartSubItem(textureSheetAnimationModule, dest);
			Write(textureSheetAnimationModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token19, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule trialModule=obj.m_trialModule;
		if (trialModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoWriter.StartSubItem(trialModule, dest);
			Write(trialModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token20, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule triggerModule=obj.m_triggerModule;
		if (triggerModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token21 = global::ProtoBuf.ProtoWriter.StartSubItem(triggerModule, dest);
			Write(triggerModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token21, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule velocityOverLifetimeModule=obj.m_velocityOverLifetimeModule;
		if (velocityOverLifetimeModule != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoWriter.StartSubItem(velocityOverLifetimeModule, dest);
			Write(velocityOverLifetimeModule, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token22, dest);
		}
		// The scalars follow the modules under 256 to 258 and are skipped when they equal their
		// default: time 0f, seed 0, flag false. For example, time 0 and randomSeed 42 write only
		// field 257, holding 42 as a varint.
		float time=obj.time;
		if (time != 0f) {
			// Fixed32 stores the float as four bytes, matching the ReadSingle call in the Read
			// overload below.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(time, dest);
		}
		// randomSeed is unsigned, so any value other than 0, up to uint.MaxValue, is written as a
		// varint under 257.
		uint randomSeed=obj.randomSeed;
		if (randomSeed != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(randomSeed, dest);
		}
		bool useAutoRandomSeed=obj.useAutoRandomSeed;
		// Only true is written. False produces no field, so a reader filling an existing instance
		// leaves that instance's flag unchanged rather than clearing it.
		if (useAutoRandomSeed) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(useAutoRandomSeed, dest);
		}
	}

	/// <summary>
	/// Reads a PersistentParticleSystem. Unlike the transform Read there is no subtype field to
	/// switch on, so one instance receives the whole message.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystem Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem obj, global::ProtoBuf.ProtoReader source) {
		int num;
		// The loop ends when ReadFieldHeader returns 0, at the end of this message or of the
		// enclosing sub-item.
		while ((num = source.ReadFieldHeader()) > 0) {
			// Creating the instance before the switch means the first field, known or unknown,
			// brings it into existence and registers it with the reader.
			if (obj == null) {
				obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystem();
				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			switch (num) {
			case 1: {
				// Each module case passes the current member into that module's Read overload,
				// which may fill it in place or return a new instance, and stores the result back.
				// A repeated field number therefore reads again into the same member.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_collisionModule = Read(obj.m_collisionModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 2: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_colorBySpeedModule = Read(obj.m_colorBySpeedModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 3: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_colorOverLifetimeModule = Read(obj.m_colorOverLifetimeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 4: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_customDataModule = Read(obj.m_customDataModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 5: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_emissonModule = Read(obj.m_emissonModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 6: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_externalForcesModule = Read(obj.m_externalForcesModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 7: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_forceOverlifeTimeModule = Read(obj.m_forceOverlifeTimeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 8: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_inheritVelocityModule = Read(obj.m_inheritVelocityModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 9: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_lightsModule = Read(obj.m_lightsModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 10: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_limitVelocityOverLifetimeModule = Read(obj.m_limitVelocityOverLifetimeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 11: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_mainModule = Read(obj.m_mainModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 12: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_noiseModule = Read(obj.m_noiseModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 13: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_rotationBySpeedModule = Read(obj.m_rotationBySpeedModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 14: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_rotationOverlifetimeModule = Read(obj.m_rotationOverlifetimeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 15: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_shapeModule = Read(obj.m_shapeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 16: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_sizeBySpeedModule = Read(obj.m_sizeBySpeedModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 17: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_sizeOverlifeTimeModule = Read(obj.m_sizeOverlifeTimeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 18: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_subEmittersModule = Read(obj.m_subEmittersModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 19: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_textureSheetAnimationModule = Read(obj.m_textureSheetAnimationModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 20: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_trialModule = Read(obj.m_trialModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 21: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_triggerModule = Read(obj.m_triggerModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			case 22: {
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				obj.m_velocityOverLifetimeModule = Read(obj.m_velocityOverLifetimeModule, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				break;
			}
			// Scalar fields are read straight off the stream with the wire types Write used: 256
			// as a four-byte float, 257 as an unsigned varint and 258 as a boolean. A field the
			// writer skipped leaves the member as the instance had it.
			case 256:
				obj.time = source.ReadSingle();
				break;
			case 257:
				obj.randomSeed = source.ReadUInt32();
				break;
			case 258:
				obj.useAutoRandomSeed = source.ReadBoolean();
				break;
			// Field numbers outside 1–22 and 256–258 are skipped by wire type, with the instance
			// already created above.
			default:
				source.SkipField();
				break;
			}
		}
		// Only reached with obj still null when the message held no fields at all, so an empty
		// message still returns a registered instance.
		if (obj == null) {
			obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystem();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		// Example: a message holding only field 257 with value 42 creates obj at the first header,
		// sets randomSeed to 42, sees header 0 and returns obj with every module member left as
		// the new instance had it.
		return obj;
	}
}
