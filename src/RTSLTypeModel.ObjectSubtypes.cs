/*
 * Encodes and decodes which concrete persistent type an object is, using protobuf-net's
 * ProtoWriter and ProtoReader. For each base type that has subtypes, the object's subtype is
 * written as one length-delimited nested message under a field number counted from 1025 inside
 * that base's own message, and this nesting repeats down the tree until a leaf type is reached.
 * The Write overloads walk down the tree with `is` tests. The Read overloads mirror them with a
 * switch on the same numbers: when a subtype field arrives they create the subtype instance and
 * merge any earlier instance into it. Leaf Write overloads write nothing and only check that the
 * runtime type is exactly the declared one, while leaf Read overloads skip every field and make
 * sure an instance exists. The reader or writer is the only shared state, and every StartSubItem
 * must be closed by EndSubItem with its own token before the enclosing level goes on.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Writes only which subtype obj is, not its members. Each branch emits one nested message
    /// whose field number names the subtype, and the matching Write overload adds the next level
    /// inside it. Branches are tried in order and `is` also matches deeper types, so a
    /// PersistentMeshRenderer takes the 1027 branch as a component and gets its renderer levels
    /// from the nested calls. If nothing matches, an exact PersistentObject writes nothing, and any
    /// other runtime type is passed with the base type to ThrowUnexpectedSubtype. obj must be
    /// non-null, because every `is` test fails on null and the final GetType() call then throws.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentObject obj, ProtoWriter dest)
    {
        // The pattern variable has the static subtype, so overload resolution below picks the
        // subtype's own Write and not this one, which avoids endless recursion.
        if (obj is Battlehub.RTSL.PersistentGameObject gameObject)
        {
            // Field 1025 with WireType.String marks a length-delimited nested message. Case 1025
            // of Read(PersistentObject) maps the same number back to PersistentGameObject, so the
            // two tables must change together, and a number already in stored data must not be
            // reused for another subtype.
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            // Everything written until EndSubItem receives this token becomes the body of field
            // 1025.
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            // Write(PersistentGameObject) only checks the exact runtime type, so this nested
            // message is empty.
            Write(gameObject, dest);
            // Closes the nested message with its own token; leaving it out or closing tokens in
            // another order leaves the writer's nesting unbalanced.
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentMaterial material)
        {
            // Read back by case 1026 of Read(PersistentObject); Write(PersistentMaterial) adds
            // nothing inside it.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(material, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PersistentComponent component)
        {
            // Every PersistentComponent-derived object, including transforms, renderers and
            // colliders, shares 1027 at this level, and the specific kind is encoded one level
            // deeper.
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            // Write(PersistentComponent) adds the next nested field when component is one of its
            // listed subtypes, and writes nothing for an exact PersistentComponent.
            Write(component, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentMesh mesh)
        {
            // Marks a mesh and pairs with case 1028 of the reader; the nested body is empty.
            ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(mesh, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentTexture texture)
        {
            // All textures share 1029 here and the kind follows inside, so a PersistentTexture2D
            // is written as field 1029 whose body holds field 1026.
            ProtoWriter.WriteFieldHeader(1029, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(texture, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentFlare flare)
        {
            // At this level 1030 means flare. The same number means transform under
            // PersistentComponent and skybox under PersistentBehaviour, because each base numbers
            // its own subtypes.
            ProtoWriter.WriteFieldHeader(1030, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(flare, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentPhysicMaterial physicMaterial)
        {
            // Marks a physic material and pairs with case 1031 of Read(PersistentObject).
            ProtoWriter.WriteFieldHeader(1031, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(physicMaterial, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentSprite sprite)
        {
            // Marks a sprite; Write(PersistentSprite) writes nothing inside beyond its type check.
            ProtoWriter.WriteFieldHeader(1032, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(sprite, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentAvatar avatar)
        {
            // Marks an avatar and pairs with case 1033.
            ProtoWriter.WriteFieldHeader(1033, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(avatar, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController runtimeAnimatorController)
        {
            // Marks a runtime animator controller and pairs with case 1034.
            ProtoWriter.WriteFieldHeader(1034, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(runtimeAnimatorController, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentFont font)
        {
            // Marks a font and pairs with case 1035.
            ProtoWriter.WriteFieldHeader(1035, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(font, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PersistentRuntimePrefab runtimePrefab)
        {
            // Marks a runtime prefab and pairs with case 1036.
            ProtoWriter.WriteFieldHeader(1036, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(runtimePrefab, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PersistentRuntimeScene runtimeScene)
        {
            // 1037 is the highest number at this level. A new PersistentObject subtype needs both
            // a new branch here and a new case in Read(PersistentObject); without the branch, it
            // reaches ThrowUnexpectedSubtype.
            ProtoWriter.WriteFieldHeader(1037, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(runtimeScene, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(Battlehub.RTSL.PersistentObject)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentObject), obj.GetType());
    }

    /// <summary>
    /// Turns the subtype fields written by Write(PersistentObject) back into an instance of the
    /// right concrete type. The result may be a different object from obj, so callers must use the
    /// return value. Trace with obj null and a body holding 1027 whose own body holds 1030: case
    /// 1027 skips creation because obj is null, Read(PersistentComponent) meets 1030 and passes
    /// null on to Read(PersistentTransform), and the instance that call returns becomes obj at both
    /// levels.
    /// </summary>
    private static Battlehub.RTSL.PersistentObject Read(Battlehub.RTSL.PersistentObject obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields the next field number, or 0 once the current message or sub-item
        // has no bytes left, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The cases mirror the branches of Write(PersistentObject) number for number.
            switch (field)
            {
                // If a body holds more than one subtype field, each is handled in turn: a 1026
                // after a 1025 replaces the game object with a new material and merges the game
                // object into it.
                case 1025:
                {
                    // There are three outcomes. A null obj leaves creation to the nested Read, an
                    // existing PersistentGameObject is reused, and any other non-null obj, such as
                    // a plain PersistentObject from the caller, is replaced by a new
                    // PersistentGameObject.
                    if (obj != null && !(obj is Battlehub.RTSL.PersistentGameObject))
                    {
                        Battlehub.RTSL.PersistentGameObject created = new Battlehub.RTSL.PersistentGameObject();
                        // The new instance is registered with the reader before anything is read
                        // into it.
                        ProtoReader.NoteObject(created, source);
                        // Merge carries the state of the old obj into created and returns the
                        // instance to keep, which goes back into the base-typed variable.
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    // StartSubItem reads the length prefix and limits reading to the nested
                    // message. The nested Read's loop therefore stops at the end of field 1025
                    // instead of consuming the outer fields.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The cast cannot fail, because obj is now null or a PersistentGameObject. The
                    // returned value replaces obj because the nested Read may have created it.
                    obj = Read((Battlehub.RTSL.PersistentGameObject)obj, source);
                    // Restores the outer limit using the token from StartSubItem, so the loop
                    // resumes with the next outer field.
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // The same three-way choice for materials: null defers creation, an existing
                    // PersistentMaterial is kept, and anything else is swapped for a new one.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentMaterial))
                    {
                        UnityEngine.Battlehub.SL2.PersistentMaterial created = new UnityEngine.Battlehub.SL2.PersistentMaterial();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentMaterial)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1027:
                {
                    // A component subtype first arrives here as 1027. The specific kind, such as a
                    // collider, is read one level down by Read(PersistentComponent), which repeats
                    // this replace-and-merge step with the more specific type.
                    if (obj != null && !(obj is Battlehub.RTSL.PersistentComponent))
                    {
                        Battlehub.RTSL.PersistentComponent created = new Battlehub.RTSL.PersistentComponent();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PersistentComponent)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1028:
                {
                    // Mesh case; Read(PersistentMesh) only skips fields, so the mesh instance
                    // comes back as created or passed.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentMesh))
                    {
                        UnityEngine.Battlehub.SL2.PersistentMesh created = new UnityEngine.Battlehub.SL2.PersistentMesh();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentMesh)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1029:
                {
                    // Texture case. The 1025 to 1027 fields inside this body are dispatched by
                    // Read(PersistentTexture).
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentTexture))
                    {
                        UnityEngine.Battlehub.SL2.PersistentTexture created = new UnityEngine.Battlehub.SL2.PersistentTexture();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentTexture)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1030:
                {
                    // Here 1030 means flare, not the transform that 1030 means inside a component
                    // body.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentFlare))
                    {
                        UnityEngine.Battlehub.SL2.PersistentFlare created = new UnityEngine.Battlehub.SL2.PersistentFlare();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentFlare)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1031:
                {
                    // Physic material case, paired with the 1031 branch of the writer.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentPhysicMaterial))
                    {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial created = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentPhysicMaterial)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1032:
                {
                    // Sprite case, paired with the 1032 branch of the writer.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentSprite))
                    {
                        UnityEngine.Battlehub.SL2.PersistentSprite created = new UnityEngine.Battlehub.SL2.PersistentSprite();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentSprite)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1033:
                {
                    // Avatar case, paired with the 1033 branch.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentAvatar))
                    {
                        UnityEngine.Battlehub.SL2.PersistentAvatar created = new UnityEngine.Battlehub.SL2.PersistentAvatar();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentAvatar)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1034:
                {
                    // Runtime animator controller case, paired with the 1034 branch.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController))
                    {
                        UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController created = new UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1035:
                {
                    // Font case, paired with the 1035 branch.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentFont))
                    {
                        UnityEngine.Battlehub.SL2.PersistentFont created = new UnityEngine.Battlehub.SL2.PersistentFont();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentFont)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1036:
                {
                    // Runtime prefab case, paired with the 1036 branch.
                    if (obj != null && !(obj is Battlehub.RTSL.PersistentRuntimePrefab))
                    {
                        Battlehub.RTSL.PersistentRuntimePrefab created = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PersistentRuntimePrefab)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1037:
                {
                    // Runtime scene case at 1037. Without it, this field would fall to default and
                    // be skipped, leaving a plain PersistentObject.
                    if (obj != null && !(obj is Battlehub.RTSL.PersistentRuntimeScene))
                    {
                        Battlehub.RTSL.PersistentRuntimeScene created = new Battlehub.RTSL.PersistentRuntimeScene();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PersistentRuntimeScene)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For any number this switch doesn't list, an instance of the base type is
                    // created if none exists yet, so the result is non-null even when every field
                    // is unknown.
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentObject(), source);
                    // SkipField discards the field's body according to its wire type, so the next
                    // header can be read.
                    source.SkipField();
                    break;
            }
        }
        // Covers an empty message, where the loop never ran: with obj null the result is a fresh
        // PersistentObject, so this method never returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentObject(), source);
        return obj;
    }

    /// <summary>
    /// Second level of the encoding, reached from the 1027 branch of Write(PersistentObject).
    /// Numbers restart at 1025 here, so a PersistentMeshRenderer is written as 1027 containing 1025
    /// containing 1025: component, then renderer, then mesh renderer. The first matching `is` wins.
    /// An exact PersistentComponent writes nothing, and any unlisted derived type goes to
    /// ThrowUnexpectedSubtype. obj must be non-null.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentComponent obj, ProtoWriter dest)
    {
        // Catches every renderer subtype; Write(PersistentRenderer) then encodes which renderer it
        // is.
        if (obj is UnityEngine.Battlehub.SL2.PersistentRenderer renderer)
        {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            // Opens the nested message that carries the renderer level; it must be closed with
            // this token before the method returns.
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(renderer, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentMeshFilter meshFilter)
        {
            // Mesh filter marker; Write(PersistentMeshFilter) only checks the exact type, so the
            // body is empty.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(meshFilter, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentRigidbody rigidbody)
        {
            // Rigidbody marker, paired with case 1027 of Read(PersistentComponent).
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(rigidbody, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentCollider collider)
        {
            // Colliders are grouped under 1028 and told apart inside Write(PersistentCollider).
            ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(collider, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentBehaviour behaviour)
        {
            // Behaviours such as camera and light share 1029 and are told apart inside
            // Write(PersistentBehaviour).
            ProtoWriter.WriteFieldHeader(1029, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(behaviour, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PersistentTransform transform)
        {
            // At this level 1030 stands for transform.
            ProtoWriter.WriteFieldHeader(1030, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(transform, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentParticleSystem particleSystem)
        {
            // Particle system marker at 1031, the highest number used under PersistentComponent.
            ProtoWriter.WriteFieldHeader(1031, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(particleSystem, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(Battlehub.RTSL.PersistentComponent)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentComponent), obj.GetType());
    }

    /// <summary>
    /// Reads the component level back and returns the most specific component type found in the
    /// body, which may replace obj. Example: obj is a plain PersistentComponent and the body holds
    /// 1030. Case 1030 builds a PersistentTransform, merges obj into it, and the rest of the body
    /// is read as a transform.
    /// </summary>
    private static Battlehub.RTSL.PersistentComponent Read(Battlehub.RTSL.PersistentComponent obj, ProtoReader source)
    {
        int field;
        // The outer StartSubItem confines this loop to the body of field 1027, so header 0 marks
        // the end of that body.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // A non-null obj that is not yet a renderer is replaced; a null obj or an
                    // existing renderer goes straight to the nested read.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentRenderer))
                    {
                        UnityEngine.Battlehub.SL2.PersistentRenderer created = new UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(created, source);
                        // The merged instance is stored as PersistentComponent, which matches the
                        // variable, and is cast to the subtype for the nested call.
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    // Confines the nested read to this field's body.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Read(PersistentRenderer) handles the renderer's own subtype field, 1025 to
                    // 1028, and returns the instance to keep.
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentRenderer)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // Mesh filter case; its leaf Read only skips fields.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentMeshFilter))
                    {
                        UnityEngine.Battlehub.SL2.PersistentMeshFilter created = new UnityEngine.Battlehub.SL2.PersistentMeshFilter();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentMeshFilter)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1027:
                {
                    // Rigidbody case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentRigidbody))
                    {
                        UnityEngine.Battlehub.SL2.PersistentRigidbody created = new UnityEngine.Battlehub.SL2.PersistentRigidbody();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentRigidbody)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1028:
                {
                    // Collider case; Read(PersistentCollider) resolves box, sphere, capsule or
                    // mesh collider inside.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentCollider))
                    {
                        UnityEngine.Battlehub.SL2.PersistentCollider created = new UnityEngine.Battlehub.SL2.PersistentCollider();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentCollider)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1029:
                {
                    // Behaviour case; Read(PersistentBehaviour) resolves camera, light and the
                    // others inside.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentBehaviour))
                    {
                        UnityEngine.Battlehub.SL2.PersistentBehaviour created = new UnityEngine.Battlehub.SL2.PersistentBehaviour();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentBehaviour)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1030:
                {
                    // Transform case, paired with the 1030 branch of Write(PersistentComponent).
                    if (obj != null && !(obj is Battlehub.RTSL.PersistentTransform))
                    {
                        Battlehub.RTSL.PersistentTransform created = new Battlehub.RTSL.PersistentTransform();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PersistentTransform)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1031:
                {
                    // Particle system case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentParticleSystem))
                    {
                        UnityEngine.Battlehub.SL2.PersistentParticleSystem created = new UnityEngine.Battlehub.SL2.PersistentParticleSystem();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentParticleSystem)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentComponent is created if needed so
                    // the result is never null.
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentComponent(), source);
                    // Discards the unknown field and keeps reading.
                    source.SkipField();
                    break;
            }
        }
        // An empty 1027 body with null obj yields a fresh PersistentComponent.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentComponent(), source);
        return obj;
    }

    /// <summary>
    /// Third level for behaviours, used when a component body carries 1029. A PersistentCamera is
    /// written as 1027 containing 1029 containing 1025. An exact PersistentBehaviour adds nothing,
    /// and unlisted derived types go to ThrowUnexpectedSubtype. obj must be non-null for the final
    /// GetType() check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentBehaviour obj, ProtoWriter dest)
    {
        // The first test that matches wins, so the order here decides the number for any type that
        // passes more than one test.
        if (obj is UnityEngine.Battlehub.SL2.PersistentCamera camera)
        {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(camera, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentLight light)
        {
            // Light marker, paired with case 1026 of Read(PersistentBehaviour).
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(light, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentAnimator animator)
        {
            // Animator marker at 1027 within the behaviour body.
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(animator, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentMonoBehaviour monoBehaviour)
        {
            // MonoBehaviour marker; what Write(PersistentMonoBehaviour) adds inside is decided by
            // that overload.
            ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(monoBehaviour, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentCanvas canvas)
        {
            // Canvas marker at 1029.
            ProtoWriter.WriteFieldHeader(1029, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(canvas, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentSkybox skybox)
        {
            // Skybox marker at 1030.
            ProtoWriter.WriteFieldHeader(1030, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(skybox, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField particleSystemForceField)
        {
            // Particle system force field marker; Write(PersistentParticleSystemForceField) only
            // checks the exact type.
            ProtoWriter.WriteFieldHeader(1031, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(particleSystemForceField, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentBehaviour)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBehaviour), obj.GetType());
    }

    /// <summary>
    /// Reads the behaviour level and returns the most specific behaviour found. Example: obj is
    /// already a PersistentLight and the body holds 1026. The type test passes, so no new instance
    /// is made and the light is read in place and returned.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentBehaviour Read(UnityEngine.Battlehub.SL2.PersistentBehaviour obj, ProtoReader source)
    {
        int field;
        // Reads headers until the behaviour body ends.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // Replacement happens only for a non-null obj of another type.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentCamera))
                    {
                        UnityEngine.Battlehub.SL2.PersistentCamera created = new UnityEngine.Battlehub.SL2.PersistentCamera();
                        ProtoReader.NoteObject(created, source);
                        // Merge yields the camera instance carrying the old object's state.
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    // Limits the nested read to the camera field's body.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Read(PersistentCamera) skips the fields and makes sure an instance exists.
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentCamera)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // Light case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentLight))
                    {
                        UnityEngine.Battlehub.SL2.PersistentLight created = new UnityEngine.Battlehub.SL2.PersistentLight();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentLight)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1027:
                {
                    // Animator case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentAnimator))
                    {
                        UnityEngine.Battlehub.SL2.PersistentAnimator created = new UnityEngine.Battlehub.SL2.PersistentAnimator();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentAnimator)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1028:
                {
                    // MonoBehaviour case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentMonoBehaviour))
                    {
                        UnityEngine.Battlehub.SL2.PersistentMonoBehaviour created = new UnityEngine.Battlehub.SL2.PersistentMonoBehaviour();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1029:
                {
                    // Canvas case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentCanvas))
                    {
                        UnityEngine.Battlehub.SL2.PersistentCanvas created = new UnityEngine.Battlehub.SL2.PersistentCanvas();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentCanvas)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1030:
                {
                    // Skybox case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentSkybox))
                    {
                        UnityEngine.Battlehub.SL2.PersistentSkybox created = new UnityEngine.Battlehub.SL2.PersistentSkybox();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentSkybox)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1031:
                {
                    // Particle system force field case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField))
                    {
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField created = new UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentBehaviour is created if none
                    // exists.
                    if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentBehaviour(), source);
                    // The unknown field is skipped so the loop can continue.
                    source.SkipField();
                    break;
            }
        }
        // Guarantees a non-null result for an empty behaviour body.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentBehaviour(), source);
        return obj;
    }

    /// <summary>
    /// Third level for colliders, used when a component body carries 1028. A PersistentBoxCollider
    /// is therefore 1027 containing 1028 containing 1025. An exact PersistentCollider writes
    /// nothing, and other unlisted derived types go to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentCollider obj, ProtoWriter dest)
    {
        // Box collider marker at 1025 within the collider body.
        if (obj is UnityEngine.Battlehub.SL2.PersistentBoxCollider boxCollider)
        {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(boxCollider, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentSphereCollider sphereCollider)
        {
            // Sphere collider marker.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(sphereCollider, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentCapsuleCollider capsuleCollider)
        {
            // Capsule collider marker.
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(capsuleCollider, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentMeshCollider meshCollider)
        {
            // Mesh collider marker, the last number at this level.
            ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(meshCollider, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentCollider)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentCollider), obj.GetType());
    }

    /// <summary>
    /// Reads the collider level. Example: obj null and body holding 1028. The null obj skips
    /// creation, Read(PersistentMeshCollider) creates the instance, and that instance is returned
    /// through this method.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentCollider Read(UnityEngine.Battlehub.SL2.PersistentCollider obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // A non-null non-box collider is swapped for a new box collider carrying its
                    // merged state.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentBoxCollider))
                    {
                        UnityEngine.Battlehub.SL2.PersistentBoxCollider created = new UnityEngine.Battlehub.SL2.PersistentBoxCollider();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentCollider)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The box collider leaf skips its body's fields and returns the instance.
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentBoxCollider)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // Sphere collider case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentSphereCollider))
                    {
                        UnityEngine.Battlehub.SL2.PersistentSphereCollider created = new UnityEngine.Battlehub.SL2.PersistentSphereCollider();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentCollider)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentSphereCollider)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1027:
                {
                    // Capsule collider case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentCapsuleCollider))
                    {
                        UnityEngine.Battlehub.SL2.PersistentCapsuleCollider created = new UnityEngine.Battlehub.SL2.PersistentCapsuleCollider();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentCollider)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentCapsuleCollider)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1028:
                {
                    // Mesh collider case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentMeshCollider))
                    {
                        UnityEngine.Battlehub.SL2.PersistentMeshCollider created = new UnityEngine.Battlehub.SL2.PersistentMeshCollider();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentCollider)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentMeshCollider)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentCollider is created if needed.
                    if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCollider(), source);
                    source.SkipField();
                    break;
            }
        }
        // Non-null result for an empty collider body.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCollider(), source);
        return obj;
    }

    /// <summary>
    /// Third level for renderers, used when a component body carries 1025. A
    /// PersistentSpriteRenderer is written as 1027 containing 1025 containing 1028. An exact
    /// PersistentRenderer writes nothing, and unlisted derived types go to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRenderer obj, ProtoWriter dest)
    {
        // Mesh renderer marker at 1025.
        if (obj is UnityEngine.Battlehub.SL2.PersistentMeshRenderer meshRenderer)
        {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(meshRenderer, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer skinnedMeshRenderer)
        {
            // Skinned mesh renderer marker.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(skinnedMeshRenderer, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer particleSystemRenderer)
        {
            // Particle system renderer marker.
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(particleSystemRenderer, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentSpriteRenderer spriteRenderer)
        {
            // Sprite renderer marker.
            ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(spriteRenderer, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRenderer)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRenderer), obj.GetType());
    }

    /// <summary>
    /// Reads the renderer level and returns the most specific renderer found, which may replace obj
    /// after a merge.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentRenderer Read(UnityEngine.Battlehub.SL2.PersistentRenderer obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // A renderer of another kind is replaced; a mesh renderer or null passes
                    // through.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentMeshRenderer))
                    {
                        UnityEngine.Battlehub.SL2.PersistentMeshRenderer created = new UnityEngine.Battlehub.SL2.PersistentMeshRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentMeshRenderer)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // Skinned mesh renderer case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer))
                    {
                        UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer created = new UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1027:
                {
                    // Particle system renderer case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer))
                    {
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer created = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1028:
                {
                    // Sprite renderer case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentSpriteRenderer))
                    {
                        UnityEngine.Battlehub.SL2.PersistentSpriteRenderer created = new UnityEngine.Battlehub.SL2.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentRenderer stands in so the result
                    // isn't null.
                    if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRenderer(), source);
                    source.SkipField();
                    break;
            }
        }
        // Non-null result for an empty renderer body.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRenderer(), source);
        return obj;
    }

    /// <summary>
    /// Second level for textures, reached from the 1029 branch of Write(PersistentObject), not from
    /// the component branch. A PersistentTexture3D is written as 1029 containing 1027. An exact
    /// PersistentTexture writes nothing, and unlisted derived types go to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentTexture obj, ProtoWriter dest)
    {
        // Render texture marker at 1025 within the texture body.
        if (obj is UnityEngine.Battlehub.SL2.PersistentRenderTexture renderTexture)
        {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(renderTexture, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentTexture2D texture2D)
        {
            // 2D texture marker.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(texture2D, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentTexture3D texture3D)
        {
            // 3D texture marker.
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(texture3D, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentTexture)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentTexture), obj.GetType());
    }

    /// <summary>
    /// Reads the texture level and returns the most specific texture type found, possibly a new
    /// instance merged from obj.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentTexture Read(UnityEngine.Battlehub.SL2.PersistentTexture obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // A texture of another kind is replaced; null or an existing render texture
                    // passes through.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentRenderTexture))
                    {
                        UnityEngine.Battlehub.SL2.PersistentRenderTexture created = new UnityEngine.Battlehub.SL2.PersistentRenderTexture();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentTexture)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentRenderTexture)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // 2D texture case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentTexture2D))
                    {
                        UnityEngine.Battlehub.SL2.PersistentTexture2D created = new UnityEngine.Battlehub.SL2.PersistentTexture2D();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentTexture)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentTexture2D)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1027:
                {
                    // 3D texture case.
                    if (obj != null && !(obj is UnityEngine.Battlehub.SL2.PersistentTexture3D))
                    {
                        UnityEngine.Battlehub.SL2.PersistentTexture3D created = new UnityEngine.Battlehub.SL2.PersistentTexture3D();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentTexture)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.Battlehub.SL2.PersistentTexture3D)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentTexture is created if needed.
                    if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentTexture(), source);
                    source.SkipField();
                    break;
            }
        }
        // Non-null result for an empty texture body.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentTexture(), source);
        return obj;
    }

    /// <summary>
    /// Subtype level for graphics with a single listed subtype. A maskable graphic is written as
    /// field 1025 and its own kind follows inside. An exact PersistentGraphic writes nothing, and
    /// any other derived type goes to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentGraphic obj, ProtoWriter dest)
    {
        if (obj is UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic maskableGraphic)
        {
            // PersistentImage and PersistentText also pass this test and are then numbered inside
            // Write(PersistentMaskableGraphic).
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(maskableGraphic, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentGraphic)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentGraphic), obj.GetType());
    }

    /// <summary>
    /// Reads the graphic level. Its only case is 1025, so any other field leaves a plain
    /// PersistentGraphic.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentGraphic Read(UnityEngine.UI.Battlehub.SL2.PersistentGraphic obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // A non-null graphic that isn't maskable is replaced by a new
                    // PersistentMaskableGraphic holding its merged state.
                    if (obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic created = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.UI.Battlehub.SL2.PersistentGraphic)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Read(PersistentMaskableGraphic) reads the image or text field nested inside.
                    obj = Read((UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentGraphic is created if needed.
                    if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentGraphic(), source);
                    source.SkipField();
                    break;
            }
        }
        // Non-null result for an empty graphic body.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentGraphic(), source);
        return obj;
    }

    /// <summary>
    /// Next level below PersistentGraphic: an image is written as 1025 containing 1025, and a text
    /// as 1025 containing 1026. An exact PersistentMaskableGraphic writes nothing, and unlisted
    /// derived types go to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic obj, ProtoWriter dest)
    {
        if (obj is UnityEngine.UI.Battlehub.SL2.PersistentImage image)
        {
            // Image marker at 1025 within the maskable graphic body.
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(image, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is UnityEngine.UI.Battlehub.SL2.PersistentText text)
        {
            // Text marker at 1026.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(text, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic), obj.GetType());
    }

    /// <summary>
    /// Reads the maskable graphic level and returns an image, a text or a plain maskable graphic.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic Read(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                {
                    // A non-image obj is replaced; null or an existing image passes through.
                    if (obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentImage))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentImage created = new UnityEngine.UI.Battlehub.SL2.PersistentImage();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.UI.Battlehub.SL2.PersistentImage)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                case 1026:
                {
                    // Text case.
                    if (obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentText))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentText created = new UnityEngine.UI.Battlehub.SL2.PersistentText();
                        ProtoReader.NoteObject(created, source);
                        obj = (UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((UnityEngine.UI.Battlehub.SL2.PersistentText)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                default:
                    // For an unknown number, a plain PersistentMaskableGraphic is created if
                    // needed.
                    if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic(), source);
                    source.SkipField();
                    break;
            }
        }
        // Non-null result for an empty body.
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic(), source);
        return obj;
    }

    /// <summary>
    /// Leaf: writes no bytes and only checks that obj is exactly PersistentGameObject, passing a
    /// further-derived type to ThrowUnexpectedSubtype. obj must be non-null for GetType().
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentGameObject obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentGameObject)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentGameObject), obj.GetType());
    }

    /// <summary>
    /// Reads the body of field 1025 from Read(PersistentObject). Every field inside is skipped, so
    /// the result is obj unchanged, or a new PersistentGameObject when obj was null.
    /// </summary>
    private static Battlehub.RTSL.PersistentGameObject Read(Battlehub.RTSL.PersistentGameObject obj, ProtoReader source)
    {
        // Loops until the confined body is used up; with an empty body it doesn't run at all.
        while (source.ReadFieldHeader() > 0)
        {
            // Creation here covers a body with fields, and the check after the loop covers an
            // empty one. The null test means at most one instance is made.
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentGameObject(), source);
            // The field's content is discarded whatever its number.
            source.SkipField();
        }
        // Guarantees a non-null result for the empty-body case.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentGameObject(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for materials: nothing is written, and any type derived from PersistentMaterial
    /// goes to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMaterial obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMaterial)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMaterial), obj.GetType());
    }

    /// <summary>
    /// Skips the material body and returns obj, or a new PersistentMaterial if obj was null.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMaterial Read(UnityEngine.Battlehub.SL2.PersistentMaterial obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMaterial(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMaterial(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for meshes; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMesh obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMesh)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMesh), obj.GetType());
    }

    /// <summary>
    /// Skips every field of the mesh body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMesh Read(UnityEngine.Battlehub.SL2.PersistentMesh obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMesh(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMesh(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for flares; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentFlare obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentFlare)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentFlare), obj.GetType());
    }

    /// <summary>
    /// Skips the flare body; a null obj becomes a new PersistentFlare.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentFlare Read(UnityEngine.Battlehub.SL2.PersistentFlare obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentFlare(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentFlare(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for physic materials; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial), obj.GetType());
    }

    /// <summary>
    /// Skips the physic material body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentPhysicMaterial Read(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for sprites; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSprite obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentSprite)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSprite), obj.GetType());
    }

    /// <summary>
    /// Skips the sprite body; returns obj or a new PersistentSprite.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSprite Read(UnityEngine.Battlehub.SL2.PersistentSprite obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSprite(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSprite(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for avatars; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentAvatar obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentAvatar)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentAvatar), obj.GetType());
    }

    /// <summary>
    /// Skips the avatar body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentAvatar Read(UnityEngine.Battlehub.SL2.PersistentAvatar obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAvatar(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAvatar(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for runtime animator controllers; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController), obj.GetType());
    }

    /// <summary>
    /// Skips the controller body; a null obj becomes a new instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController Read(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for fonts; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentFont obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentFont)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentFont), obj.GetType());
    }

    /// <summary>
    /// Skips the font body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentFont Read(UnityEngine.Battlehub.SL2.PersistentFont obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentFont(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentFont(), source);
        return obj;
    }

    /// <summary>
    /// Leaf check for runtime prefabs; writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentRuntimePrefab obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentRuntimePrefab)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentRuntimePrefab), obj.GetType());
    }

    /// <summary>
    /// Skips the prefab body; returns obj or a new PersistentRuntimePrefab.
    /// </summary>
    private static Battlehub.RTSL.PersistentRuntimePrefab Read(Battlehub.RTSL.PersistentRuntimePrefab obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentRuntimePrefab(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentRuntimePrefab(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentRenderer; only the exact-type check, so the mesh renderer body stays
    /// empty.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMeshRenderer obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMeshRenderer)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMeshRenderer), obj.GetType());
    }

    /// <summary>
    /// Reached from case 1025 of Read(PersistentRenderer); skips fields and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMeshRenderer Read(UnityEngine.Battlehub.SL2.PersistentMeshRenderer obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMeshRenderer(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMeshRenderer(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentRenderer at 1026; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer), obj.GetType());
    }

    /// <summary>
    /// Skips the skinned mesh renderer body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer Read(UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentRenderer at 1027; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer), obj.GetType());
    }

    /// <summary>
    /// Skips the particle system renderer body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentRenderer at 1028; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer), obj.GetType());
    }

    /// <summary>
    /// Skips the sprite renderer body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSpriteRenderer Read(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSpriteRenderer(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSpriteRenderer(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentComponent at 1026; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMeshFilter obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter), obj.GetType());
    }

    /// <summary>
    /// Skips the mesh filter body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMeshFilter Read(UnityEngine.Battlehub.SL2.PersistentMeshFilter obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMeshFilter(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMeshFilter(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentComponent at 1027; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRigidbody obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody), obj.GetType());
    }

    /// <summary>
    /// Skips the rigidbody body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentRigidbody Read(UnityEngine.Battlehub.SL2.PersistentRigidbody obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRigidbody(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentRigidbody(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentCollider at 1025; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentBoxCollider obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentBoxCollider)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentBoxCollider), obj.GetType());
    }

    /// <summary>
    /// Skips the box collider body; a null obj becomes a new instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentBoxCollider Read(UnityEngine.Battlehub.SL2.PersistentBoxCollider obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentBoxCollider(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentBoxCollider(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentCollider at 1026; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSphereCollider obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentSphereCollider)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSphereCollider), obj.GetType());
    }

    /// <summary>
    /// Skips the sphere collider body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSphereCollider Read(UnityEngine.Battlehub.SL2.PersistentSphereCollider obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSphereCollider(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentSphereCollider(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentCollider at 1027; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentCapsuleCollider obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentCapsuleCollider)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentCapsuleCollider), obj.GetType());
    }

    /// <summary>
    /// Skips the capsule collider body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentCapsuleCollider Read(UnityEngine.Battlehub.SL2.PersistentCapsuleCollider obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentCollider at 1028; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMeshCollider obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMeshCollider)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMeshCollider), obj.GetType());
    }

    /// <summary>
    /// Skips the mesh collider body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMeshCollider Read(UnityEngine.Battlehub.SL2.PersistentMeshCollider obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMeshCollider(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMeshCollider(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentBehaviour at 1025; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentCamera obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentCamera)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentCamera), obj.GetType());
    }

    /// <summary>
    /// Skips the camera body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentCamera Read(UnityEngine.Battlehub.SL2.PersistentCamera obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCamera(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentCamera(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentBehaviour at 1026; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentLight obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentLight)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentLight), obj.GetType());
    }

    /// <summary>
    /// Skips the light body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentLight Read(UnityEngine.Battlehub.SL2.PersistentLight obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentLight(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentLight(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentBehaviour at 1027; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentAnimator obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentAnimator)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentAnimator), obj.GetType());
    }

    /// <summary>
    /// Skips the animator body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentAnimator Read(UnityEngine.Battlehub.SL2.PersistentAnimator obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimator(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentAnimator(), source);
        return obj;
    }

    /// <summary>
    /// Leaf under PersistentBehaviour at 1031; exact-type check only.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField), obj.GetType());
    }

    /// <summary>
    /// Skips the force field body and ensures an instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for event systems; no subtype field is ever written for this type.
    /// </summary>
    private static void Write(UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)) ThrowUnexpectedSubtype(typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem), obj.GetType());
    }

    /// <summary>
    /// Skips all fields; returns obj, or a new PersistentEventSystem when obj was null.
    /// </summary>
    private static UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem Read(UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for this event type; writes nothing.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)) ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance of the event type.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent Read(UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for this event type; writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)) ThrowUnexpectedSubtype(typeof(Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance.
    /// </summary>
    private static Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent Read(Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for AssetItem; a derived type goes to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.AssetItem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.Interface.AssetItem)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.AssetItem), obj.GetType());
    }

    /// <summary>
    /// Skips all fields; a null obj becomes a new AssetItem.
    /// </summary>
    private static Battlehub.RTSL.Interface.AssetItem Read(Battlehub.RTSL.Interface.AssetItem obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.AssetItem(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.AssetItem(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for AssetBundleItemInfo.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.AssetBundleItemInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.Interface.AssetBundleItemInfo)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.AssetBundleItemInfo), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance.
    /// </summary>
    private static Battlehub.RTSL.Interface.AssetBundleItemInfo Read(Battlehub.RTSL.Interface.AssetBundleItemInfo obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.AssetBundleItemInfo(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.AssetBundleItemInfo(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for AssetBundleInfo.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.AssetBundleInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.Interface.AssetBundleInfo)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.AssetBundleInfo), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance.
    /// </summary>
    private static Battlehub.RTSL.Interface.AssetBundleInfo Read(Battlehub.RTSL.Interface.AssetBundleInfo obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.AssetBundleInfo(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.AssetBundleInfo(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for ProjectInfo.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.ProjectInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.Interface.ProjectInfo)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.ProjectInfo), obj.GetType());
    }

    /// <summary>
    /// Skips all fields; returns obj or a new ProjectInfo.
    /// </summary>
    private static Battlehub.RTSL.Interface.ProjectInfo Read(Battlehub.RTSL.Interface.ProjectInfo obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.ProjectInfo(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.ProjectInfo(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for PrefabPart.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.PrefabPart obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.Interface.PrefabPart)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.PrefabPart), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance.
    /// </summary>
    private static Battlehub.RTSL.Interface.PrefabPart Read(Battlehub.RTSL.Interface.PrefabPart obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.PrefabPart(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.PrefabPart(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for Preview.
    /// </summary>
    private static void Write(Battlehub.RTSL.Interface.Preview obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.Interface.Preview)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.Interface.Preview), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance.
    /// </summary>
    private static Battlehub.RTSL.Interface.Preview Read(Battlehub.RTSL.Interface.Preview obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.Preview(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.Interface.Preview(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for PersistentDescriptor.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentDescriptor obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentDescriptor)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentDescriptor), obj.GetType());
    }

    /// <summary>
    /// Skips all fields; a null obj becomes a new PersistentDescriptor.
    /// </summary>
    private static Battlehub.RTSL.PersistentDescriptor Read(Battlehub.RTSL.PersistentDescriptor obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentDescriptor(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentDescriptor(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for PersistentPersistentCall.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentPersistentCall obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentPersistentCall)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentPersistentCall), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance.
    /// </summary>
    private static Battlehub.RTSL.PersistentPersistentCall Read(Battlehub.RTSL.PersistentPersistentCall obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentPersistentCall(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentPersistentCall(), source);
        return obj;
    }

    /// <summary>
    /// Exact-type check for PersistentArgumentCache.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentArgumentCache obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentArgumentCache)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentArgumentCache), obj.GetType());
    }

    /// <summary>
    /// Skips all fields and ensures an instance, so this reader never returns null.
    /// </summary>
    private static Battlehub.RTSL.PersistentArgumentCache Read(Battlehub.RTSL.PersistentArgumentCache obj, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentArgumentCache(), source);
            source.SkipField();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentArgumentCache(), source);
        return obj;
    }
}
