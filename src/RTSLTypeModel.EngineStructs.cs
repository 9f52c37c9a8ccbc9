/*
 * Reads and writes engine value types for RTSLTypeModel, a protobuf-net TypeModel, by routing each
 * engine type through a persistent counterpart. For every pair, Write(engine value) converts to
 * the persistent type and calls the persistent Write, which rejects derived classes and then emits
 * fields. Read(engine value) converts in, reads fields into the converted object and converts the
 * result back. Only the quaternion and rect counterparts carry fields, numbered 256 to 259 as
 * Fixed32 floats and omitted when zero; every other counterpart writes nothing and skips whatever
 * its message holds. Every Read loops on ReadFieldHeader until it returns 0, creates its object
 * lazily, registers it with NoteObject and skips field numbers it does not know.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Emits the x, y, z and w components of a PersistentQuaternion as protobuf fields 256 to 259
    /// into dest. Read dispatches on field number, so the order written here is not what binds a
    /// value to a component. obj must be non-null, because the first statement calls GetType on it.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentQuaternion obj, ProtoWriter dest)
    {
        // Compares the exact runtime type rather than assignability, so an instance of any class
        // derived from PersistentQuaternion reaches ThrowUnexpectedSubtype before a single byte is
        // written.
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentQuaternion)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentQuaternion), obj.GetType());
        // A component equal to 0F is left out of the stream. Negative zero compares equal to 0F
        // and is dropped too, while NaN never equals 0F and is always written. On read, an omitted
        // component keeps whatever value the target object already holds.
        if (obj.x != 0F)
        {
            // Field 256 with wire type Fixed32 gives the tag (256 << 3) | 5 = 2053, which takes a
            // two-byte varint. Each present component therefore costs 2 header bytes plus 4 value
            // bytes.
            ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
            // Under Fixed32, WriteSingle stores the float's four IEEE 754 bytes. The header and
            // the value must agree on Fixed32, or a reader would mis-frame every field after this
            // one.
            ProtoWriter.WriteSingle(obj.x, dest);
        }
        if (obj.y != 0F)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.y, dest);
        }
        if (obj.z != 0F)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.z, dest);
        }
        // w takes 259, the last number in this message. Read must map the same four numbers to the
        // same components, since exchanging any two numbers would silently exchange those
        // components on load.
        if (obj.w != 0F)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.w, dest);
        }
    }

    /// <summary>
    /// Fills a PersistentQuaternion from source, starting from obj when one is passed and creating
    /// one otherwise. A passed obj is returned as the same reference, and components whose fields
    /// are absent keep their prior values, so the stream is merged into it.
    /// </summary>
    private static Battlehub.RTSL.PersistentQuaternion Read(Battlehub.RTSL.PersistentQuaternion obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Any
        // positive value is a field number to dispatch on.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field rather than before the loop. NoteObject
            // records it with source before any component is assigned.
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentQuaternion(), source);
            switch (field)
            {
                // Cases 256 to 259 mirror the numbers Write uses. Each ReadSingle consumes exactly
                // the four Fixed32 bytes the header announced.
                case 256:
                    obj.x = source.ReadSingle();
                    break;
                case 257:
                    obj.y = source.ReadSingle();
                    break;
                case 258:
                    obj.z = source.ReadSingle();
                    break;
                case 259:
                    obj.w = source.ReadSingle();
                    break;
                // Any other field number is consumed with SkipField according to its wire type, so
                // an unexpected field is passed over instead of ending the read or shifting the
                // following fields.
                default:
                    source.SkipField();
                    break;
            }
        }
        // obj is still null here only when no field arrived, for example a quaternion whose four
        // components were all zero and so all omitted. The caller still receives a registered,
        // non-null instance.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentQuaternion(), source);
        return obj;
    }

    /// <summary>
    /// Converts the engine quaternion to PersistentQuaternion and hands it to the overload above;
    /// the explicit cast is what selects that overload, since Write(value) alone would call this
    /// method again. Example: (0, 1, 0, 1) writes only fields 257 and 259, at 6 bytes each, 12
    /// bytes in all.
    /// </summary>
    private static void Write(UnityEngine.Quaternion value, ProtoWriter dest)
    {
        Write((Battlehub.RTSL.PersistentQuaternion)value, dest);
    }

    /// <summary>
    /// Converts value to PersistentQuaternion, reads the stream into that object and converts the
    /// result back. When the conversion yields an object, components absent from the stream keep
    /// the values taken from value, so a component omitted for being zero reads back as value's
    /// component.
    /// </summary>
    private static UnityEngine.Quaternion Read(UnityEngine.Quaternion value, ProtoReader source)
    {
        return (UnityEngine.Quaternion)Read((Battlehub.RTSL.PersistentQuaternion)value, source);
    }

    /// <summary>
    /// Writes a PersistentRect with the same scheme as the quaternion: x, y, width and height go to
    /// fields 256 to 259 as Fixed32 floats, each only when nonzero. A rect at (0, 0) that is 100
    /// wide and 50 high emits only fields 258 and 259, 12 bytes.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRect obj, ProtoWriter dest)
    {
        // Same exact-type guard: a class derived from PersistentRect is refused before any field
        // is written.
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRect)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRect), obj.GetType());
        if (obj.x != 0F)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.x, dest);
        }
        if (obj.y != 0F)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.y, dest);
        }
        // width and height reuse numbers 258 and 259, which the quaternion gives to z and w.
        // Numbers only need to be unique within one message, because each Read sees only its own
        // message's fields.
        if (obj.width != 0F)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.width, dest);
        }
        if (obj.height != 0F)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.height, dest);
        }
    }

    /// <summary>
    /// Same loop as the quaternion Read, assigning fields 256 to 259 to x, y, width and height. An
    /// empty message yields either the passed obj unchanged or a new registered instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentRect Read(UnityEngine.Battlehub.SL2.PersistentRect obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRect(), source);
            switch (field)
            {
                case 256:
                    obj.x = source.ReadSingle();
                    break;
                case 257:
                    obj.y = source.ReadSingle();
                    break;
                case 258:
                    obj.width = source.ReadSingle();
                    break;
                case 259:
                    obj.height = source.ReadSingle();
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRect(), source);
        return obj;
    }

    /// <summary>
    /// Converts the engine Rect to PersistentRect and writes it. As with the quaternion wrapper,
    /// the cast makes overload resolution pick the persistent Write instead of recursing.
    /// </summary>
    private static void Write(UnityEngine.Rect value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentRect)value, dest);
    }

    /// <summary>
    /// Round-trips value through PersistentRect. Fields present in the stream overwrite the
    /// converted components, the rest keep what the conversion produced, and the result is
    /// converted back to Rect.
    /// </summary>
    private static UnityEngine.Rect Read(UnityEngine.Rect value, ProtoReader source)
    {
        return (UnityEngine.Rect)Read((UnityEngine.Battlehub.SL2.PersistentRect)value, source);
    }

    /// <summary>
    /// Routes a Keyframe through PersistentKeyframe to the Write overload for that type, which
    /// overload resolution picks from the static type of the cast.
    /// </summary>
    private static void Write(UnityEngine.Keyframe value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentKeyframe)value, dest);
    }

    /// <summary>
    /// Converts value to PersistentKeyframe, passes it to that type's Read and converts the
    /// returned object back. This needs conversion operators between Keyframe and
    /// PersistentKeyframe in both directions.
    /// </summary>
    private static UnityEngine.Keyframe Read(UnityEngine.Keyframe value, ProtoReader source)
    {
        return (UnityEngine.Keyframe)Read((UnityEngine.Battlehub.SL2.PersistentKeyframe)value, source);
    }

    /// <summary>
    /// Checks that obj is exactly PersistentLayerMask and then returns without emitting any field,
    /// so a layer mask contributes no bytes of its own to dest.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentLayerMask obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLayerMask), obj.GetType());
    }

    /// <summary>
    /// Consumes every field of the message with SkipField and assigns nothing, so whatever the
    /// stream holds for a layer mask is discarded. The result is obj, or a fresh registered
    /// instance when obj is null.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentLayerMask Read(UnityEngine.Battlehub.SL2.PersistentLayerMask obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentLayerMask(), source);
            // SkipField has to run for every header read. A payload left unread would make the
            // next ReadFieldHeader parse payload bytes as a header.
            source.SkipField();
        }
        // When obj was null and the message was empty, the instance is created only here, so this
        // method never returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentLayerMask(), source);
        return obj;
    }

    /// <summary>
    /// Converts the LayerMask and passes it to the overload above, which adds only the type check.
    /// </summary>
    private static void Write(UnityEngine.LayerMask value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentLayerMask)value, dest);
    }

    /// <summary>
    /// The persistent Read assigns nothing, so whenever the first conversion produces an object,
    /// the returned LayerMask is value converted to PersistentLayerMask and back.
    /// </summary>
    private static UnityEngine.LayerMask Read(UnityEngine.LayerMask value, ProtoReader source)
    {
        return (UnityEngine.LayerMask)Read((UnityEngine.Battlehub.SL2.PersistentLayerMask)value, source);
    }

    /// <summary>
    /// Guard only: a PersistentLightBakingOutput whose runtime type is exactly this class passes
    /// and emits nothing, and any derived class throws.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput), obj.GetType());
    }

    /// <summary>
    /// Skips each field until ReadFieldHeader returns 0, creating and noting an instance on the
    /// first field or, for an empty message, after the loop.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentLightBakingOutput Read(UnityEngine.Battlehub.SL2.PersistentLightBakingOutput obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentLightBakingOutput(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentLightBakingOutput(), source);
        return obj;
    }

    /// <summary>
    /// Converts LightBakingOutput to its persistent form and writes it. When the guard passes, this
    /// call adds no bytes to dest.
    /// </summary>
    private static void Write(UnityEngine.LightBakingOutput value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)value, dest);
    }

    /// <summary>
    /// Read side of the same pair: nothing from the stream is kept, so the result depends only on
    /// value and the two conversions.
    /// </summary>
    private static UnityEngine.LightBakingOutput Read(UnityEngine.LightBakingOutput value, ProtoReader source)
    {
        return (UnityEngine.LightBakingOutput)Read((UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)value, source);
    }

    /// <summary>
    /// For PersistentNavigation the writer consists of the exact-type guard alone; no navigation
    /// data reaches dest.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentNavigation obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentNavigation), obj.GetType());
    }

    /// <summary>
    /// Drains the navigation message one field at a time. Each SkipField uses the wire type from
    /// the header just read to know how many bytes to pass over.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentNavigation Read(UnityEngine.UI.Battlehub.SL2.PersistentNavigation obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentNavigation(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentNavigation(), source);
        return obj;
    }

    /// <summary>
    /// The cast to PersistentNavigation selects the guard-only writer above.
    /// </summary>
    private static void Write(UnityEngine.UI.Navigation value, ProtoWriter dest)
    {
        Write((UnityEngine.UI.Battlehub.SL2.PersistentNavigation)value, dest);
    }

    /// <summary>
    /// Returns value after its trip through PersistentNavigation, with no field from the stream
    /// applied.
    /// </summary>
    private static UnityEngine.UI.Navigation Read(UnityEngine.UI.Navigation value, ProtoReader source)
    {
        return (UnityEngine.UI.Navigation)Read((UnityEngine.UI.Battlehub.SL2.PersistentNavigation)value, source);
    }

    /// <summary>
    /// CollisionModule's persistent form has the same empty layout: derived classes are rejected
    /// and no field follows.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule), obj.GetType());
    }

    /// <summary>
    /// Every collision-module field in the stream is skipped. A passed obj comes back as the same
    /// reference, and a null obj becomes a new instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.CollisionModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule)value, dest);
    }

    /// <summary>
    /// The stream only advances here; the CollisionModule returned is built from value by the two
    /// conversions.
    /// </summary>
    private static UnityEngine.ParticleSystem.CollisionModule Read(UnityEngine.ParticleSystem.CollisionModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.CollisionModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule)value, source);
    }

    /// <summary>
    /// Color-by-speed module: exact-type guard, then nothing written.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule), obj.GetType());
    }

    /// <summary>
    /// Skips all color-by-speed fields. Even an empty message yields a noted, non-null object.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.ColorBySpeedModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule)value, dest);
    }

    /// <summary>
    /// The value is converted in, read and converted back, with the stream leaving the object as
    /// the conversion produced it.
    /// </summary>
    private static UnityEngine.ParticleSystem.ColorBySpeedModule Read(UnityEngine.ParticleSystem.ColorBySpeedModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.ColorBySpeedModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule)value, source);
    }

    /// <summary>
    /// The color-over-lifetime writer likewise stops after the type check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule), obj.GetType());
    }

    /// <summary>
    /// The loop body never looks at the field number, so every field is skipped regardless of its
    /// number or wire type.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.ColorOverLifetimeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule)value, dest);
    }

    /// <summary>
    /// Reads ColorOverLifetimeModule by delegating to the persistent Read through casts in both
    /// directions.
    /// </summary>
    private static UnityEngine.ParticleSystem.ColorOverLifetimeModule Read(UnityEngine.ParticleSystem.ColorOverLifetimeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.ColorOverLifetimeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule)value, source);
    }

    /// <summary>
    /// Custom-data module: a derived runtime type throws, and the exact type writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule), obj.GetType());
    }

    /// <summary>
    /// The custom-data message is consumed but not interpreted, so reading any amount of data
    /// leaves obj's state as it was.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.CustomDataModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.CustomDataModule Read(UnityEngine.ParticleSystem.CustomDataModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.CustomDataModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)value, source);
    }

    /// <summary>
    /// The emission module's writer adds no fields once its type check passes.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule), obj.GetType());
    }

    /// <summary>
    /// Discards each emission-module field. NoteObject runs exactly once, on whichever of the two
    /// creation points is reached first.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.EmissionModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)value, dest);
    }

    /// <summary>
    /// Overload resolution on the cast sends value to the persistent emission-module Read; without
    /// the cast, the call would resolve back to this method.
    /// </summary>
    private static UnityEngine.ParticleSystem.EmissionModule Read(UnityEngine.ParticleSystem.EmissionModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.EmissionModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)value, source);
    }

    /// <summary>
    /// External-forces module: the guard is the whole body.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule), obj.GetType());
    }

    /// <summary>
    /// Reads and drops the external-forces fields up to the end of the message.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.ExternalForcesModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.ExternalForcesModule Read(UnityEngine.ParticleSystem.ExternalForcesModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.ExternalForcesModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)value, source);
    }

    /// <summary>
    /// The force-over-lifetime writer emits nothing beyond the guard.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule), obj.GetType());
    }

    /// <summary>
    /// Skips force-over-lifetime fields. The returned object is never null.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.ForceOverLifetimeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.ForceOverLifetimeModule Read(UnityEngine.ParticleSystem.ForceOverLifetimeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.ForceOverLifetimeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule)value, source);
    }

    /// <summary>
    /// Inherit-velocity module: GetType on a null obj throws a NullReferenceException before the
    /// subtype check runs.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule), obj.GetType());
    }

    /// <summary>
    /// Each inherit-velocity field is skipped, so the stream's content has no effect on the result.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.InheritVelocityModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.InheritVelocityModule Read(UnityEngine.ParticleSystem.InheritVelocityModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.InheritVelocityModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule)value, source);
    }

    /// <summary>
    /// The lights module writes no fields; only its exact type is enforced.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule), obj.GetType());
    }

    /// <summary>
    /// Consumes the lights-module message without assigning any member.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.LightsModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.LightsModule Read(UnityEngine.ParticleSystem.LightsModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.LightsModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)value, source);
    }

    /// <summary>
    /// Limit-velocity-over-lifetime module: guard only, zero bytes written.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule), obj.GetType());
    }

    /// <summary>
    /// Skips the whole limit-velocity message, creating and noting an instance only when obj is
    /// null.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule Read(UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)value, source);
    }

    /// <summary>
    /// The main module's writer checks the type and writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule), obj.GetType());
    }

    /// <summary>
    /// Every main-module field is passed over, so the reader ends positioned right after this
    /// message.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.MainModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.MainModule Read(UnityEngine.ParticleSystem.MainModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.MainModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule)value, source);
    }

    /// <summary>
    /// MinMaxCurve's persistent writer is just the exact-type check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve), obj.GetType());
    }

    /// <summary>
    /// Skips all MinMaxCurve fields, returning the same obj when one was given.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.MinMaxCurve value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)value, dest);
    }

    /// <summary>
    /// The MinMaxCurve comes back as value converted to the persistent type and back.
    /// </summary>
    private static UnityEngine.ParticleSystem.MinMaxCurve Read(UnityEngine.ParticleSystem.MinMaxCurve value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.MinMaxCurve)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)value, source);
    }

    /// <summary>
    /// MinMaxGradient: the guard rejects derived classes and nothing is emitted.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient), obj.GetType());
    }

    /// <summary>
    /// Consumes the gradient message field by field without reading any value.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.MinMaxGradient value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)value, dest);
    }

    private static UnityEngine.ParticleSystem.MinMaxGradient Read(UnityEngine.ParticleSystem.MinMaxGradient value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.MinMaxGradient)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)value, source);
    }

    /// <summary>
    /// The noise-module writer produces no output beyond the type check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule), obj.GetType());
    }

    /// <summary>
    /// Drops every noise-module field. Only a null obj causes an allocation.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.NoiseModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.NoiseModule Read(UnityEngine.ParticleSystem.NoiseModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.NoiseModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule)value, source);
    }

    /// <summary>
    /// Rotation-by-speed module: guard only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule), obj.GetType());
    }

    /// <summary>
    /// Skips rotation-by-speed fields until the end of the message.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.RotationBySpeedModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.RotationBySpeedModule Read(UnityEngine.ParticleSystem.RotationBySpeedModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.RotationBySpeedModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)value, source);
    }

    /// <summary>
    /// The rotation-over-lifetime writer emits nothing once the exact type is confirmed.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule), obj.GetType());
    }

    /// <summary>
    /// Reads past the rotation-over-lifetime message, returning obj or a new noted instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.RotationOverLifetimeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.RotationOverLifetimeModule Read(UnityEngine.ParticleSystem.RotationOverLifetimeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.RotationOverLifetimeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)value, source);
    }

    /// <summary>
    /// Shape module: ThrowUnexpectedSubtype receives both the expected and the actual type when
    /// they differ, and otherwise nothing is written.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule), obj.GetType());
    }

    /// <summary>
    /// Every shape-module field is skipped, whatever its wire type.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.ShapeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.ShapeModule Read(UnityEngine.ParticleSystem.ShapeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.ShapeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)value, source);
    }

    /// <summary>
    /// The size-by-speed writer is limited to the type check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule), obj.GetType());
    }

    /// <summary>
    /// Skips all size-by-speed fields; the result is non-null even for an empty message.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.SizeBySpeedModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.SizeBySpeedModule Read(UnityEngine.ParticleSystem.SizeBySpeedModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.SizeBySpeedModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule)value, source);
    }

    /// <summary>
    /// Size-over-lifetime module: exact-type guard, then nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule), obj.GetType());
    }

    /// <summary>
    /// Passes over the size-over-lifetime message without assigning anything.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.SizeOverLifetimeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.SizeOverLifetimeModule Read(UnityEngine.ParticleSystem.SizeOverLifetimeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.SizeOverLifetimeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)value, source);
    }

    /// <summary>
    /// The sub-emitters writer checks the runtime type and writes no fields.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule), obj.GetType());
    }

    /// <summary>
    /// Skips sub-emitter fields up to the end of the message and keeps a passed obj as is.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.SubEmittersModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.SubEmittersModule Read(UnityEngine.ParticleSystem.SubEmittersModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.SubEmittersModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)value, source);
    }

    /// <summary>
    /// Texture-sheet-animation module: guard only, no bytes of its own.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule), obj.GetType());
    }

    /// <summary>
    /// Consumes the texture-sheet-animation message and returns obj or a fresh noted instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.TextureSheetAnimationModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.TextureSheetAnimationModule Read(UnityEngine.ParticleSystem.TextureSheetAnimationModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.TextureSheetAnimationModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule)value, source);
    }

    /// <summary>
    /// The trail-module writer emits nothing after the type check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule), obj.GetType());
    }

    /// <summary>
    /// Every trail-module field is skipped.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.TrailModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.TrailModule Read(UnityEngine.ParticleSystem.TrailModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.TrailModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)value, source);
    }

    /// <summary>
    /// Trigger module: derived classes throw, and the exact type writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule), obj.GetType());
    }

    /// <summary>
    /// Skips trigger-module fields until ReadFieldHeader returns 0.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.TriggerModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.TriggerModule Read(UnityEngine.ParticleSystem.TriggerModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.TriggerModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)value, source);
    }

    /// <summary>
    /// The velocity-over-lifetime writer consists of the type check alone.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule), obj.GetType());
    }

    /// <summary>
    /// Drains the velocity-over-lifetime message without interpreting any field.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.VelocityOverLifetimeModule value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)value, dest);
    }

    private static UnityEngine.ParticleSystem.VelocityOverLifetimeModule Read(UnityEngine.ParticleSystem.VelocityOverLifetimeModule value, ProtoReader source)
    {
        return (UnityEngine.ParticleSystem.VelocityOverLifetimeModule)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)value, source);
    }

    /// <summary>
    /// The Burst counterpart writes no fields after confirming its exact type.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst), obj.GetType());
    }

    /// <summary>
    /// Skips all Burst fields, creating an instance only when obj is null.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst(), source);
        return obj;
    }

    private static void Write(UnityEngine.ParticleSystem.Burst value, ProtoWriter dest)
    {
        Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)value, dest);
    }

    private static UnityEngine.ParticleSystem.Burst Read(UnityEngine.ParticleSystem.Burst value, ProtoReader source)
    {
        // The Burst returned is value after conversion to PersistentParticleSystemNestedBurst and
        // back.
        return (UnityEngine.ParticleSystem.Burst)Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)value, source);
    }

    /// <summary>
    /// Scene: guard only, so a scene contributes no bytes of its own to dest.
    /// </summary>
    private static void Write(UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)) ThrowUnexpectedSubtype(typeof(UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene), obj.GetType());
    }

    /// <summary>
    /// Consumes the scene message, leaving any passed obj untouched.
    /// </summary>
    private static UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene Read(UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene(), source);
        return obj;
    }

    private static void Write(UnityEngine.SceneManagement.Scene value, ProtoWriter dest)
    {
        Write((UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)value, dest);
    }

    private static UnityEngine.SceneManagement.Scene Read(UnityEngine.SceneManagement.Scene value, ProtoReader source)
    {
        // The Scene returned depends only on value and the conversions, never on the stream.
        return (UnityEngine.SceneManagement.Scene)Read((UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)value, source);
    }

    /// <summary>
    /// SpriteState: exact-type guard with an empty write.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentSpriteState obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentSpriteState), obj.GetType());
    }

    /// <summary>
    /// Skips every sprite-state field and returns obj, or a new instance noted with source.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentSpriteState Read(UnityEngine.UI.Battlehub.SL2.PersistentSpriteState obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSpriteState(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentSpriteState(), source);
        return obj;
    }

    private static void Write(UnityEngine.UI.SpriteState value, ProtoWriter dest)
    {
        Write((UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)value, dest);
    }

    private static UnityEngine.UI.SpriteState Read(UnityEngine.UI.SpriteState value, ProtoReader source)
    {
        // Converts value to PersistentSpriteState, reads past its message and converts the result
        // back to SpriteState.
        return (UnityEngine.UI.SpriteState)Read((UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)value, source);
    }
}
