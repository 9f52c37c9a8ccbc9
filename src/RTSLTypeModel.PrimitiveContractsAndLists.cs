/*
 * Serializes and deserializes the Battlehub.RTSL.PrimitiveContract family by driving
 * protobuf-net's ProtoWriter and ProtoReader directly. The base-type Write and Read pair picks a
 * closed PrimitiveContract<T> and wraps its payload as a length-delimited sub-item under one field
 * number from 1025 to 1054, one number per payload type. Each typed pair then carries the value in
 * field 1 of that sub-item. Array payloads are copied into a List and handed to the list pair at
 * the bottom, which writes one field-1 entry per element and reads both packed and unpacked runs.
 * Every number used in the base Write must appear as the same case in the base Read, because the
 * number alone tells the reader which subtype to build.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Chooses a branch by runtime type, writes that branch's field number with the
    /// length-delimited wire type, and places the payload inside a sub-item. For each element type
    /// the array form takes one number and the scalar form the next one up. An instance whose
    /// runtime type is exactly PrimitiveContract writes no fields, and any other unmatched runtime
    /// type reaches ThrowUnexpectedSubtype. obj must be non-null, because every `is` test fails on
    /// null and the last test then calls obj.GetType().
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract obj, ProtoWriter dest)
    {
        // Each arm tests a different closed generic type, and PrimitiveContract<bool[]> and
        // PrimitiveContract<bool> are unrelated types to `is`, so the order of the arms does not
        // decide which one matches.
        if (obj is Battlehub.RTSL.PrimitiveContract<bool[]> primitiveContractboolArray)
        {
            // WireType.String is protobuf's length-delimited wire type and marks a nested message
            // rather than a bare scalar. Number 1025 has to match case 1025 in Read, the only
            // place that maps it back to PrimitiveContract<bool[]>.
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            // Passing null opens the sub-item without giving the writer an object instance. The
            // returned token must go back to EndSubItem, which completes the length prefix for
            // everything written in between.
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            // Overload resolution uses the static type of the pattern variable, so this call goes
            // to the PrimitiveContract<bool[]> overload further down and does not recurse into
            // this method.
            Write(primitiveContractboolArray, dest);
            // The close has to come after the nested Write, because it is what fixes the byte
            // length of field 1025 around that nested content.
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<bool> primitiveContractbool)
        {
            // A single bool goes under 1026, one above its array form. When the value is false the
            // nested Write emits nothing, so an empty sub-item goes out.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractbool, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<char[]> primitiveContractcharArray)
        {
            // char[] goes under 1027, and every element goes out as a UInt16 varint of its 16-bit
            // code unit.
            ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractcharArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<char> primitiveContractchar)
        {
            // A single char goes under 1028. The char '\0' produces an empty sub-item.
            ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractchar, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<byte[]> primitiveContractbyteArray)
        {
            // byte[] goes under 1029. The array is not written as one length-delimited blob. The
            // list writer emits a field-1 varint for each byte, so n bytes take at least 2n bytes
            // inside the sub-item: one header byte, plus one or two bytes per value.
            ProtoWriter.WriteFieldHeader(1029, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractbyteArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<byte> primitiveContractbyte)
        {
            // A single byte goes under 1030, and zero gives an empty body.
            ProtoWriter.WriteFieldHeader(1030, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractbyte, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<short[]> primitiveContractshortArray)
        {
            // short[] goes under 1031. WriteInt16 widens each element to a varint, so a negative
            // short takes the long sign-extended varint form.
            ProtoWriter.WriteFieldHeader(1031, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractshortArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<short> primitiveContractshort)
        {
            // A single short goes under 1032.
            ProtoWriter.WriteFieldHeader(1032, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractshort, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<int[]> primitiveContractintArray)
        {
            // int[] goes under 1033. The list reader accepts these ints packed or with one header
            // each, but the writer below always uses one header per element.
            ProtoWriter.WriteFieldHeader(1033, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractintArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<int> primitiveContractint)
        {
            // A single int goes under 1034. Zero is the only value that produces an empty
            // sub-item.
            ProtoWriter.WriteFieldHeader(1034, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractint, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<long[]> primitiveContractlongArray)
        {
            // long[] goes under 1035, as one Variant field per element.
            ProtoWriter.WriteFieldHeader(1035, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractlongArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<long> primitiveContractlong)
        {
            // A single long goes under 1036.
            ProtoWriter.WriteFieldHeader(1036, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractlong, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<ushort[]> primitiveContractushortArray)
        {
            // ushort[] goes under 1037. char[] under 1027 uses the same per-element UInt16
            // encoding, so only the outer number tells the two apart on reading.
            ProtoWriter.WriteFieldHeader(1037, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractushortArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<ushort> primitiveContractushort)
        {
            // A single ushort goes under 1038.
            ProtoWriter.WriteFieldHeader(1038, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractushort, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<uint[]> primitiveContractuintArray)
        {
            // uint[] goes under 1039.
            ProtoWriter.WriteFieldHeader(1039, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractuintArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<uint> primitiveContractuint)
        {
            // A single uint goes under 1040.
            ProtoWriter.WriteFieldHeader(1040, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractuint, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<ulong[]> primitiveContractulongArray)
        {
            // ulong[] goes under 1041.
            ProtoWriter.WriteFieldHeader(1041, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractulongArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<ulong> primitiveContractulong)
        {
            // A single ulong goes under 1042.
            ProtoWriter.WriteFieldHeader(1042, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractulong, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<string[]> primitiveContractstringArray)
        {
            // string[] goes under 1043. The list writer drops null entries, so the element count
            // can shrink in a round trip.
            ProtoWriter.WriteFieldHeader(1043, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractstringArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<string> primitiveContractstring)
        {
            // A single string goes under 1044. A null string leaves the sub-item empty, while an
            // empty string is still written as field 1 with length zero.
            ProtoWriter.WriteFieldHeader(1044, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractstring, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<float[]> primitiveContractfloatArray)
        {
            // float[] goes under 1045. Each element is a 4-byte Fixed32 value behind a one-byte
            // header, so n elements take 5n bytes inside the sub-item. For example, three floats
            // take 15 bytes.
            ProtoWriter.WriteFieldHeader(1045, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractfloatArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<float> primitiveContractfloat)
        {
            // A single float goes under 1046.
            ProtoWriter.WriteFieldHeader(1046, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractfloat, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<double[]> primitiveContractdoubleArray)
        {
            // double[] goes under 1047. Each element takes a one-byte header plus 8 bytes, so four
            // doubles take 36 bytes.
            ProtoWriter.WriteFieldHeader(1047, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractdoubleArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<double> primitiveContractdouble)
        {
            // A single double goes under 1048.
            ProtoWriter.WriteFieldHeader(1048, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractdouble, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<decimal[]> primitiveContractdecimalArray)
        {
            // decimal[] goes under 1049, and each element is its own nested message produced by
            // BclHelpers.WriteDecimal.
            ProtoWriter.WriteFieldHeader(1049, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractdecimalArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<decimal> primitiveContractdecimal)
        {
            // A single decimal goes under 1050.
            ProtoWriter.WriteFieldHeader(1050, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(primitiveContractdecimal, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]> colorArray)
        {
            // PersistentColor[] goes under 1051, with each colour as a nested sub-item inside this
            // one.
            ProtoWriter.WriteFieldHeader(1051, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(colorArray, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> color)
        {
            // A single PersistentColor goes under 1052. A null Data leaves this sub-item empty.
            ProtoWriter.WriteFieldHeader(1052, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(color, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> vector4Array)
        {
            // PersistentVector4[] goes under 1053.
            ProtoWriter.WriteFieldHeader(1053, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(vector4Array, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> vector4)
        {
            // 1054 is the highest number in use. A new PrimitiveContract<T> needs an unused number
            // here and the same number as a case in Read. Without the branch here, the instance
            // reaches ThrowUnexpectedSubtype. Without the case in Read, the reader skips its
            // payload in the default branch.
            ProtoWriter.WriteFieldHeader(1054, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(null, dest);
            Write(vector4, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        else if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract), obj.GetType());
    }

    /// <summary>
    /// Reads one message's fields and returns the instance it filled, which can be a different
    /// object from the obj passed in. Each number from 1025 to 1054 selects a closed
    /// PrimitiveContract&lt;T&gt;, the matching typed Read fills it from the nested sub-item, and
    /// the result replaces obj. Other numbers are skipped. The return value is never null, and a
    /// message with no fields gives a plain PrimitiveContract.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract Read(Battlehub.RTSL.PrimitiveContract obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or stream, which ends the
        // loop. Real field numbers are always positive.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The switch uses the field number alone. Each case then opens a length-delimited
            // sub-item, which matches the WireType.String headers the base Write emits.
            switch (field)
            {
                // Trace for a PrimitiveContract<bool[]> written by the base Write: header 1025
                // arrives and this case runs. If obj is still null, the cast below passes null on
                // and the typed Read creates the instance. If obj is already a
                // PrimitiveContract<bool[]>, the typed Read appends into it.
                case 1025:
                {
                    // Conversion is needed only when an instance of another type already exists,
                    // for example a plain PrimitiveContract created in the default branch by an
                    // earlier unknown field. A null obj skips this block, because casting null to
                    // the subtype is allowed.
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<bool[]>))
                    {
                        // The subtype instance is built before any byte of the sub-item is
                        // consumed.
                        Battlehub.RTSL.PrimitiveContract<bool[]> created = new Battlehub.RTSL.PrimitiveContract<bool[]>();
                        // NoteObject registers the new instance with the reader's object tracking
                        // before any of its fields are read.
                        ProtoReader.NoteObject(created, source);
                        // ProtoReader.Merge carries the existing instance's state into the new
                        // subtype instance and returns it. Whatever the earlier object held is
                        // kept, and the result is cast back to the base type so it fits obj.
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    // The token marks where the nested message ends. The typed Read stops there
                    // because ReadFieldHeader returns 0 at that boundary.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The cast cannot fail, because after the check above obj is either null or
                    // already a PrimitiveContract<bool[]>. The return value must be stored, since
                    // a null obj comes back as a new instance.
                    obj = Read((Battlehub.RTSL.PrimitiveContract<bool[]>)obj, source);
                    // EndSubItem closes the nested message and restores the outer boundary, so the
                    // loop goes on with the next field of the enclosing message.
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1026 runs the same steps for PrimitiveContract<bool>. If a stream carried
                // both 1025 and 1026, this case would find obj already of the other subtype, build
                // a PrimitiveContract<bool> and merge the existing instance into it.
                case 1026:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<bool>))
                    {
                        Battlehub.RTSL.PrimitiveContract<bool> created = new Battlehub.RTSL.PrimitiveContract<bool>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<bool>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1027 maps back to PrimitiveContract<char[]>, whose elements are decoded by
                // the List<char> reader.
                case 1027:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<char[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<char[]> created = new Battlehub.RTSL.PrimitiveContract<char[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<char[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1028 maps back to PrimitiveContract<char>.
                case 1028:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<char>))
                    {
                        Battlehub.RTSL.PrimitiveContract<char> created = new Battlehub.RTSL.PrimitiveContract<char>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<char>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1029 maps back to PrimitiveContract<byte[]>. The List<byte> reader behind
                // it accepts a packed run as well as one header per byte.
                case 1029:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<byte[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<byte[]> created = new Battlehub.RTSL.PrimitiveContract<byte[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<byte[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1030 maps back to PrimitiveContract<byte>.
                case 1030:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<byte>))
                    {
                        Battlehub.RTSL.PrimitiveContract<byte> created = new Battlehub.RTSL.PrimitiveContract<byte>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<byte>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1031 maps back to PrimitiveContract<short[]>.
                case 1031:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<short[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<short[]> created = new Battlehub.RTSL.PrimitiveContract<short[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<short[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1032 maps back to PrimitiveContract<short>.
                case 1032:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<short>))
                    {
                        Battlehub.RTSL.PrimitiveContract<short> created = new Battlehub.RTSL.PrimitiveContract<short>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<short>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1033 maps back to PrimitiveContract<int[]>.
                case 1033:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<int[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<int[]> created = new Battlehub.RTSL.PrimitiveContract<int[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<int[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1034 maps back to PrimitiveContract<int>.
                case 1034:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<int>))
                    {
                        Battlehub.RTSL.PrimitiveContract<int> created = new Battlehub.RTSL.PrimitiveContract<int>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<int>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1035 maps back to PrimitiveContract<long[]>.
                case 1035:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<long[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<long[]> created = new Battlehub.RTSL.PrimitiveContract<long[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<long[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1036 maps back to PrimitiveContract<long>.
                case 1036:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<long>))
                    {
                        Battlehub.RTSL.PrimitiveContract<long> created = new Battlehub.RTSL.PrimitiveContract<long>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<long>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1037 maps back to PrimitiveContract<ushort[]>. Its body is encoded like
                // char[], so this number is the only thing that tells them apart.
                case 1037:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<ushort[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<ushort[]> created = new Battlehub.RTSL.PrimitiveContract<ushort[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<ushort[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1038 maps back to PrimitiveContract<ushort>.
                case 1038:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<ushort>))
                    {
                        Battlehub.RTSL.PrimitiveContract<ushort> created = new Battlehub.RTSL.PrimitiveContract<ushort>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<ushort>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1039 maps back to PrimitiveContract<uint[]>.
                case 1039:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<uint[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<uint[]> created = new Battlehub.RTSL.PrimitiveContract<uint[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<uint[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1040 maps back to PrimitiveContract<uint>.
                case 1040:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<uint>))
                    {
                        Battlehub.RTSL.PrimitiveContract<uint> created = new Battlehub.RTSL.PrimitiveContract<uint>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<uint>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1041 maps back to PrimitiveContract<ulong[]>.
                case 1041:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<ulong[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<ulong[]> created = new Battlehub.RTSL.PrimitiveContract<ulong[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<ulong[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1042 maps back to PrimitiveContract<ulong>.
                case 1042:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<ulong>))
                    {
                        Battlehub.RTSL.PrimitiveContract<ulong> created = new Battlehub.RTSL.PrimitiveContract<ulong>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<ulong>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1043 maps back to PrimitiveContract<string[]>.
                case 1043:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<string[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<string[]> created = new Battlehub.RTSL.PrimitiveContract<string[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<string[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1044 maps back to PrimitiveContract<string>.
                case 1044:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<string>))
                    {
                        Battlehub.RTSL.PrimitiveContract<string> created = new Battlehub.RTSL.PrimitiveContract<string>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<string>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1045 maps back to PrimitiveContract<float[]>.
                case 1045:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<float[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<float[]> created = new Battlehub.RTSL.PrimitiveContract<float[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<float[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1046 maps back to PrimitiveContract<float>.
                case 1046:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<float>))
                    {
                        Battlehub.RTSL.PrimitiveContract<float> created = new Battlehub.RTSL.PrimitiveContract<float>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<float>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1047 maps back to PrimitiveContract<double[]>.
                case 1047:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<double[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<double[]> created = new Battlehub.RTSL.PrimitiveContract<double[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<double[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1048 maps back to PrimitiveContract<double>.
                case 1048:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<double>))
                    {
                        Battlehub.RTSL.PrimitiveContract<double> created = new Battlehub.RTSL.PrimitiveContract<double>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<double>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1049 maps back to PrimitiveContract<decimal[]>.
                case 1049:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<decimal[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<decimal[]> created = new Battlehub.RTSL.PrimitiveContract<decimal[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<decimal[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1050 maps back to PrimitiveContract<decimal>.
                case 1050:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<decimal>))
                    {
                        Battlehub.RTSL.PrimitiveContract<decimal> created = new Battlehub.RTSL.PrimitiveContract<decimal>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<decimal>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1051 maps back to PrimitiveContract<PersistentColor[]>.
                case 1051:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]> created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1052 maps back to PrimitiveContract<PersistentColor>.
                case 1052:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>))
                    {
                        Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1053 maps back to PrimitiveContract<PersistentVector4[]>.
                case 1053:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>))
                    {
                        Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Field 1054, the last case, maps back to PrimitiveContract<PersistentVector4>.
                case 1054:
                {
                    if (obj != null && !(obj is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>))
                    {
                        Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> created = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>();
                        ProtoReader.NoteObject(created, source);
                        obj = (Battlehub.RTSL.PrimitiveContract)ProtoReader.Merge(source, obj, created);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>)obj, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                }
                // Any number outside 1025 to 1054 lands here, and its value is skipped whole.
                default:
                    // The base instance is created before skipping, so a message holding only
                    // unknown fields still returns a registered object. A later known case can
                    // still turn it into a subtype through Merge.
                    if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract(), source);
                    // SkipField uses the wire type from the header to step over the value,
                    // including a whole nested message.
                    source.SkipField();
                    break;
            }
        }
        // Handles a message with no fields. An empty sub-item under the outer field still yields a
        // plain PrimitiveContract rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract(), source);
        return obj;
    }

    /// <summary>
    /// Writes the array elements as the whole body of the sub-item that the base Write opened. It
    /// writes no header of its own, so the elements sit directly at field 1 of that sub-item.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<bool[]> obj, ProtoWriter dest)
    {
        // Only the exact runtime type is accepted. A type derived from PrimitiveContract<bool[]>
        // is passed to ThrowUnexpectedSubtype instead.
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<bool[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<bool[]>), obj.GetType());
        // Null and empty arrays both write nothing. The List copy exists only to reach the
        // List<bool> writer. For example, {true, false} writes two field-1 varints, 1 and then 0,
        // because list elements are not skipped for being false.
        if (obj.Data != null) Write(new List<bool>(obj.Data), dest);
    }

    /// <summary>
    /// Fills obj from the current sub-item, creating it when it is null, and appends the decoded
    /// elements after any already in Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<bool[]> Read(Battlehub.RTSL.PrimitiveContract<bool[]> obj, ProtoReader source)
    {
        // Unlike the scalar readers, this one creates and notes the instance up front, because the
        // next line reads obj.Data.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<bool[]>(), source);
        // A non-null Data is copied into a new List, so the reader appends to the copy and the
        // array stays untouched until the next line. Example: Data {true} and a stream carrying
        // false then true give a list of three: true, false, true.
        List<bool> items = Read(obj.Data == null ? null : new List<bool>(obj.Data), source);
        // An empty result leaves Data as it was. An array written out empty therefore comes back
        // as the instance's existing Data, not as a zero-length array.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    /// <summary>
    /// Writes field 1 only when Data is true. false is the default and is left out, and on reading
    /// the instance keeps its own initial value.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<bool> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<bool>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<bool>), obj.GetType());
        if (obj.Data != default(bool))
        {
            // With the Variant wire type, true goes out as the single varint 1.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(obj.Data, dest);
        }
    }

    /// <summary>
    /// Loops over the sub-item's fields. Field 1 sets Data and every other number is skipped. A
    /// repeated field 1 overwrites the earlier one, so the last one read wins.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<bool> Read(Battlehub.RTSL.PrimitiveContract<bool> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first header of any number and is noted with
            // the reader at that point.
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<bool>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // The decoded value replaces Data outright.
            obj.Data = source.ReadBoolean();
        }
        // A sub-item with no fields still returns a new instance, never null.
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<bool>(), source);
        return obj;
    }

    /// <summary>
    /// Same shape as the bool[] writer. Each char goes through the List&lt;char&gt; writer as a
    /// UInt16 varint.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<char[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<char[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<char[]>), obj.GetType());
        // Example: {'A'} writes one field-1 varint with the value 65 inside the sub-item.
        if (obj.Data != null) Write(new List<char>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes chars through the List&lt;char&gt; reader and appends them after any existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<char[]> Read(Battlehub.RTSL.PrimitiveContract<char[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<char[]>(), source);
        List<char> items = Read(obj.Data == null ? null : new List<char>(obj.Data), source);
        // Skipped when nothing was read, which leaves Data unchanged.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    /// <summary>
    /// Writes field 1 only for a non-zero char. '\0' is the default and produces an empty body.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<char> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<char>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<char>), obj.GetType());
        if (obj.Data != default(char))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The cast to ushort keeps the full 16-bit code unit. The varint takes 1 byte below
            // 128, 2 bytes below 16384 and 3 bytes up to 65535.
            ProtoWriter.WriteUInt16((ushort)obj.Data, dest);
        }
    }

    /// <summary>
    /// Mirrors the char writer: the last field 1 wins and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<char> Read(Battlehub.RTSL.PrimitiveContract<char> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<char>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // The cast back to char is exact for every value from 0 to 65535 that ReadUInt16
            // returns.
            obj.Data = (char)source.ReadUInt16();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<char>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the byte array through the List&lt;byte&gt; writer as one varint per byte, not as a
    /// single length-delimited block.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<byte[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<byte[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<byte[]>), obj.GetType());
        // A null Data writes nothing. Example: {200} writes one header byte followed by a two-byte
        // varint, because 200 is above 127.
        if (obj.Data != null) Write(new List<byte>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes bytes through the List&lt;byte&gt; reader, which accepts either a packed run or one
    /// header per byte.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<byte[]> Read(Battlehub.RTSL.PrimitiveContract<byte[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<byte[]>(), source);
        List<byte> items = Read(obj.Data == null ? null : new List<byte>(obj.Data), source);
        // When the sub-item held no elements, Data keeps its previous value.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    /// <summary>
    /// Writes field 1 only for a non-zero byte.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<byte> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<byte>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<byte>), obj.GetType());
        if (obj.Data != default(byte))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteByte emits the value as a varint under the Variant header above.
            ProtoWriter.WriteByte(obj.Data, dest);
        }
    }

    /// <summary>
    /// Reads field 1 into Data and skips other fields. A later field 1 overwrites an earlier one.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<byte> Read(Battlehub.RTSL.PrimitiveContract<byte> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<byte>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadByte decodes the varint back into a byte.
            obj.Data = source.ReadByte();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<byte>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the short array through the List&lt;short&gt; writer, one Variant field per element.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<short[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<short[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<short[]>), obj.GetType());
        // Example: {-1} writes one field-1 varint for the sign-extended value, and ReadInt16
        // restores -1 on reading.
        if (obj.Data != null) Write(new List<short>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes shorts through the List&lt;short&gt; reader and appends them after any existing
    /// Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<short[]> Read(Battlehub.RTSL.PrimitiveContract<short[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<short[]>(), source);
        List<short> items = Read(obj.Data == null ? null : new List<short>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<short> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<short>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<short>), obj.GetType());
        // 0 is the default and is left out, which leaves the body empty.
        if (obj.Data != default(short))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt16 encodes the value as a varint under the Variant header.
            ProtoWriter.WriteInt16(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<short> Read(Battlehub.RTSL.PrimitiveContract<short> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<short>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadInt16 decodes the varint that WriteInt16 produced.
            obj.Data = source.ReadInt16();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<short>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the int array through the List&lt;int&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<int[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<int[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<int[]>), obj.GetType());
        // Example: {0, 5} writes two field-1 entries, the 0 included, because list elements are
        // never dropped for being default.
        if (obj.Data != null) Write(new List<int>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes ints through the List&lt;int&gt; reader, packed or unpacked, and appends them after
    /// any existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<int[]> Read(Battlehub.RTSL.PrimitiveContract<int[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<int[]>(), source);
        List<int> items = Read(obj.Data == null ? null : new List<int>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<int> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<int>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<int>), obj.GetType());
        // Writes field 1 only for a non-zero int.
        if (obj.Data != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt32 encodes the value as a Variant. The reader below must use ReadInt32 to
            // match.
            ProtoWriter.WriteInt32(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<int> Read(Battlehub.RTSL.PrimitiveContract<int> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<int>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadInt32 decodes the varint that WriteInt32 produced.
            obj.Data = source.ReadInt32();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<int>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the long array through the List&lt;long&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<long[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<long[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<long[]>), obj.GetType());
        // A null Data writes nothing. Otherwise each element becomes its own field-1 varint.
        if (obj.Data != null) Write(new List<long>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes longs through the List&lt;long&gt; reader and appends them after any existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<long[]> Read(Battlehub.RTSL.PrimitiveContract<long[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<long[]>(), source);
        List<long> items = Read(obj.Data == null ? null : new List<long>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<long> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<long>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<long>), obj.GetType());
        // Writes field 1 only for a non-zero long.
        if (obj.Data != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt64 encodes the value as a varint under the Variant header.
            ProtoWriter.WriteInt64(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<long> Read(Battlehub.RTSL.PrimitiveContract<long> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<long>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadInt64 decodes the varint that WriteInt64 produced.
            obj.Data = source.ReadInt64();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<long>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the ushort array through the List&lt;ushort&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<ushort[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<ushort[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ushort[]>), obj.GetType());
        // The bytes on the wire are the same as for a char[] holding the same code units.
        if (obj.Data != null) Write(new List<ushort>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes ushorts through the List&lt;ushort&gt; reader and appends them after any existing
    /// Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ushort[]> Read(Battlehub.RTSL.PrimitiveContract<ushort[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<ushort[]>(), source);
        List<ushort> items = Read(obj.Data == null ? null : new List<ushort>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<ushort> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<ushort>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ushort>), obj.GetType());
        // Writes field 1 only for a non-zero ushort.
        if (obj.Data != default(ushort))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt16(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ushort> Read(Battlehub.RTSL.PrimitiveContract<ushort> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<ushort>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadUInt16 decodes the varint that WriteUInt16 produced.
            obj.Data = source.ReadUInt16();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<ushort>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the uint array through the List&lt;uint&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<uint[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<uint[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<uint[]>), obj.GetType());
        // A null Data writes nothing. Otherwise each element becomes its own field-1 varint.
        if (obj.Data != null) Write(new List<uint>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes uints through the List&lt;uint&gt; reader and appends them after any existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<uint[]> Read(Battlehub.RTSL.PrimitiveContract<uint[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<uint[]>(), source);
        List<uint> items = Read(obj.Data == null ? null : new List<uint>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<uint> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<uint>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<uint>), obj.GetType());
        // Writes field 1 only for a non-zero uint.
        if (obj.Data != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<uint> Read(Battlehub.RTSL.PrimitiveContract<uint> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<uint>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadUInt32 decodes the varint that WriteUInt32 produced.
            obj.Data = source.ReadUInt32();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<uint>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the ulong array through the List&lt;ulong&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<ulong[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<ulong[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ulong[]>), obj.GetType());
        // A null Data writes nothing. Otherwise each element becomes its own field-1 varint.
        if (obj.Data != null) Write(new List<ulong>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes ulongs through the List&lt;ulong&gt; reader and appends them after any existing
    /// Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ulong[]> Read(Battlehub.RTSL.PrimitiveContract<ulong[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<ulong[]>(), source);
        List<ulong> items = Read(obj.Data == null ? null : new List<ulong>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<ulong> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<ulong>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<ulong>), obj.GetType());
        // Writes field 1 only for a non-zero ulong.
        if (obj.Data != default(ulong))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<ulong> Read(Battlehub.RTSL.PrimitiveContract<ulong> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<ulong>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadUInt64 decodes the varint that WriteUInt64 produced.
            obj.Data = source.ReadUInt64();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<ulong>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the string array through the List&lt;string&gt; writer, one length-delimited field per
    /// non-null element.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<string[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<string[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<string[]>), obj.GetType());
        // Example: {"a", null, "b"} writes only "a" and "b", so reading back gives a two-element
        // array.
        if (obj.Data != null) Write(new List<string>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes strings through the List&lt;string&gt; reader and appends them after any existing
    /// Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<string[]> Read(Battlehub.RTSL.PrimitiveContract<string[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<string[]>(), source);
        List<string> items = Read(obj.Data == null ? null : new List<string>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    /// <summary>
    /// Writes the string as field 1 of the sub-item.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<string> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<string>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<string>), obj.GetType());
        // The test is for null rather than for a default value. An empty string passes the test
        // and goes out as field 1 with length zero.
        if (obj.Data != null)
        {
            // Strings use the length-delimited wire type, with the length prefix followed by the
            // encoded text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<string> Read(Battlehub.RTSL.PrimitiveContract<string> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<string>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadString returns the text, and an empty string for a zero-length field.
            obj.Data = source.ReadString();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<string>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the float array through the List&lt;float&gt; writer as Fixed32 values.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<float[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<float[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<float[]>), obj.GetType());
        // A null Data writes nothing. Example: {1.5f, 2f} takes 10 bytes inside the sub-item.
        if (obj.Data != null) Write(new List<float>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes floats through the List&lt;float&gt; reader, packed or unpacked, and appends them
    /// after any existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<float[]> Read(Battlehub.RTSL.PrimitiveContract<float[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<float[]>(), source);
        List<float> items = Read(obj.Data == null ? null : new List<float>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<float> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<float>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<float>), obj.GetType());
        // Compared with 0.0f, the value -0.0f counts as equal and is left out, so it reads back as
        // the instance's initial Data. NaN counts as unequal and is written.
        if (obj.Data != default(float))
        {
            // Fixed32 means exactly four bytes follow the header, with no varint compression.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<float> Read(Battlehub.RTSL.PrimitiveContract<float> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<float>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadSingle reads the four bytes written by WriteSingle.
            obj.Data = source.ReadSingle();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<float>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the double array through the List&lt;double&gt; writer as Fixed64 values.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<double[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<double[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<double[]>), obj.GetType());
        // A null Data writes nothing. Otherwise each element costs 9 bytes.
        if (obj.Data != null) Write(new List<double>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes doubles through the List&lt;double&gt; reader, packed or unpacked, and appends them
    /// after any existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<double[]> Read(Battlehub.RTSL.PrimitiveContract<double[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<double[]>(), source);
        List<double> items = Read(obj.Data == null ? null : new List<double>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<double> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<double>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<double>), obj.GetType());
        // As with float, -0.0 equals the default and is left out, while NaN is written.
        if (obj.Data != default(double))
        {
            // Fixed64 means exactly eight bytes follow the header.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<double> Read(Battlehub.RTSL.PrimitiveContract<double> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<double>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // ReadDouble reads the eight bytes written by WriteDouble.
            obj.Data = source.ReadDouble();
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<double>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the decimal array through the List&lt;decimal&gt; writer, one nested message per
    /// element.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<decimal[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<decimal[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<decimal[]>), obj.GetType());
        // A null Data writes nothing.
        if (obj.Data != null) Write(new List<decimal>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes decimals through the List&lt;decimal&gt; reader and appends them after any existing
    /// Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<decimal[]> Read(Battlehub.RTSL.PrimitiveContract<decimal[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<decimal[]>(), source);
        List<decimal> items = Read(obj.Data == null ? null : new List<decimal>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    private static void Write(Battlehub.RTSL.PrimitiveContract<decimal> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<decimal>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<decimal>), obj.GetType());
        // Decimal equality ignores scale, so 0.00m equals the default and is not written either.
        if (obj.Data != default(decimal))
        {
            // The wire type is length-delimited because BclHelpers.WriteDecimal writes the decimal
            // as a nested message.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            BclHelpers.WriteDecimal(obj.Data, dest);
        }
    }

    /// <summary>
    /// Field 1 sets Data, the last one wins, and other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<decimal> Read(Battlehub.RTSL.PrimitiveContract<decimal> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<decimal>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // BclHelpers.ReadDecimal consumes the nested message that WriteDecimal produced.
            obj.Data = BclHelpers.ReadDecimal(source);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<decimal>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the colour array through the List&lt;PersistentColor&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>), obj.GetType());
        // A null Data writes nothing. Null entries inside the array are dropped by the list
        // writer.
        if (obj.Data != null) Write(new List<Battlehub.RTSL.PersistentColor>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes colours through the List&lt;PersistentColor&gt; reader and appends them after any
    /// existing Data. The existing colour objects themselves are carried over as references, not
    /// copied.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>(), source);
        List<Battlehub.RTSL.PersistentColor> items = Read(obj.Data == null ? null : new List<Battlehub.RTSL.PersistentColor>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    /// <summary>
    /// Writes the colour as a nested sub-item in field 1.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>), obj.GetType());
        // A null colour leaves the body empty.
        if (obj.Data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The colour instance is passed to StartSubItem, unlike the outer wrapper, which
            // passes null.
            SubItemToken tok = ProtoWriter.StartSubItem(obj.Data, dest);
            // This call resolves to the PersistentColor overload of Write, which writes the
            // colour's own fields inside the sub-item.
            Write(obj.Data, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }

    /// <summary>
    /// Field 1 is read as a nested message into Data. Other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            SubItemToken tok = ProtoReader.StartSubItem(source);
            // The current Data, possibly null, goes to the PersistentColor reader, and its return
            // value becomes the new Data.
            obj.Data = Read(obj.Data, source);
            ProtoReader.EndSubItem(tok, source);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>(), source);
        return obj;
    }

    /// <summary>
    /// Sends the vector array through the List&lt;PersistentVector4&gt; writer.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>), obj.GetType());
        // A null Data writes nothing. Null entries inside the array are dropped by the list
        // writer.
        if (obj.Data != null) Write(new List<Battlehub.RTSL.PersistentVector4>(obj.Data), dest);
    }

    /// <summary>
    /// Decodes vectors through the List&lt;PersistentVector4&gt; reader and appends them after any
    /// existing Data.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> obj, ProtoReader source)
    {
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>(), source);
        List<Battlehub.RTSL.PersistentVector4> items = Read(obj.Data == null ? null : new List<Battlehub.RTSL.PersistentVector4>(obj.Data), source);
        // An empty read leaves Data untouched.
        if (items.Count != 0) obj.Data = items.ToArray();
        return obj;
    }

    /// <summary>
    /// Writes the vector as a nested sub-item in field 1.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>)) ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>), obj.GetType());
        // A null vector leaves the body empty.
        if (obj.Data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(obj.Data, dest);
            // This call resolves to the PersistentVector4 overload of Write.
            Write(obj.Data, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }

    /// <summary>
    /// Field 1 is read as a nested message into Data. Other fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> Read(Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            SubItemToken tok = ProtoReader.StartSubItem(source);
            // The current Data, possibly null, goes to the PersistentVector4 reader, and its
            // return value becomes the new Data.
            obj.Data = Read(obj.Data, source);
            ProtoReader.EndSubItem(tok, source);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>(), source);
        return obj;
    }

    /// <summary>
    /// Uses the unpacked encoding: every element gets its own field-1 Variant header, false
    /// included, so n booleans take 2n bytes.
    /// </summary>
    private static void Write(List<bool> list, ProtoWriter dest)
    {
        foreach (bool item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(item, dest);
        }
    }

    /// <summary>
    /// Appends every field-1 value to list, creating the list on the first header. It accepts the
    /// packed form, a single length-delimited run of varints, as well as the unpacked form that the
    /// writer above produces. It never returns null, which the array readers rely on when they test
    /// items.Count.
    /// </summary>
    private static List<bool> Read(List<bool> list, ProtoReader source)
    {
        int field;
        // Reads until the end of the sub-item that the caller opened.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The list is created and noted with the reader on the first header of any number.
            if (list == null) ProtoReader.NoteObject(list = new List<bool>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // A length-delimited field 1 marks a packed run. It is accepted even though the Write
            // overload above never produces one.
            if (source.WireType == WireType.String)
            {
                // Inside the run, HasSubValue reports whether another Variant value remains before
                // the run ends.
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadBoolean());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                // FieldNumber is always 1 at this point, because other numbers were skipped above.
                int fieldNumber = source.FieldNumber;
                // Each value is read, then TryReadFieldHeader consumes the next header only when
                // it is field 1 again. A long unpacked run is therefore read here without
                // returning to the outer loop.
                do
                {
                    list.Add(source.ReadBoolean());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<bool>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each char is its own field-1 UInt16 varint.
    /// </summary>
    private static void Write(List<char> list, ProtoWriter dest)
    {
        foreach (char item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt16((ushort)item, dest);
        }
    }

    /// <summary>
    /// Same reading rules as the List&lt;bool&gt; reader, with each value decoded through
    /// ReadUInt16 and cast to char.
    /// </summary>
    private static List<char> Read(List<char> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<char>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // A packed run of chars is accepted here as well as the unpacked form.
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add((char)source.ReadUInt16());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                // FieldNumber is always 1 here.
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add((char)source.ReadUInt16());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<char>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each byte is its own field-1 varint.
    /// </summary>
    private static void Write(List<byte> list, ProtoWriter dest)
    {
        foreach (byte item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteByte(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked bytes and appends them to list, creating the list lazily.
    /// </summary>
    private static List<byte> Read(List<byte> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<byte>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // A length-delimited field 1 is read as a packed run of byte varints. The run is not
            // treated as raw bytes.
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadByte());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                // FieldNumber is always 1 here.
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadByte());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<byte>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each short is its own field-1 varint.
    /// </summary>
    private static void Write(List<short> list, ProtoWriter dest)
    {
        foreach (short item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt16(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked shorts and appends them to list, creating the list lazily.
    /// </summary>
    private static List<short> Read(List<short> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<short>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // A packed run is read value by value until HasSubValue reports the end.
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt16());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadInt16());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<short>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each int is its own field-1 varint, zero included.
    /// </summary>
    private static void Write(List<int> list, ProtoWriter dest)
    {
        foreach (int item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked ints and appends them to list, creating the list lazily.
    /// </summary>
    private static List<int> Read(List<int> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<int>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // A packed run is read value by value until HasSubValue reports the end.
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<int>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each long is its own field-1 varint.
    /// </summary>
    private static void Write(List<long> list, ProtoWriter dest)
    {
        foreach (long item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked longs and appends them to list, creating the list lazily.
    /// </summary>
    private static List<long> Read(List<long> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<long>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt64());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadInt64());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<long>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each ushort is its own field-1 varint.
    /// </summary>
    private static void Write(List<ushort> list, ProtoWriter dest)
    {
        foreach (ushort item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt16(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked ushorts and appends them to list, creating the list lazily.
    /// </summary>
    private static List<ushort> Read(List<ushort> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<ushort>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadUInt16());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadUInt16());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<ushort>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each uint is its own field-1 varint.
    /// </summary>
    private static void Write(List<uint> list, ProtoWriter dest)
    {
        foreach (uint item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked uints and appends them to list, creating the list lazily.
    /// </summary>
    private static List<uint> Read(List<uint> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<uint>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadUInt32());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadUInt32());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<uint>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each ulong is its own field-1 varint.
    /// </summary>
    private static void Write(List<ulong> list, ProtoWriter dest)
    {
        foreach (ulong item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked ulongs and appends them to list, creating the list lazily.
    /// </summary>
    private static List<ulong> Read(List<ulong> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<ulong>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadUInt64());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadUInt64());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<ulong>(), source);
        return list;
    }

    /// <summary>
    /// Writes each non-null string as its own length-delimited field 1.
    /// </summary>
    private static void Write(List<string> list, ProtoWriter dest)
    {
        foreach (string item in list)
        {
            // Null elements are skipped entirely and leave no placeholder, so {null, "x"} reads
            // back as {"x"}.
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(item, dest);
        }
    }

    /// <summary>
    /// Appends every field-1 string to list, creating the list lazily. There is no packed branch,
    /// because strings are length-delimited and protobuf cannot pack them.
    /// </summary>
    private static List<string> Read(List<string> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<string>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // FieldNumber is always 1 here. The do-while then takes consecutive field-1 strings
            // without leaving the inner loop.
            int fieldNumber = source.FieldNumber;
            do
            {
                list.Add(source.ReadString());
            }
            while (source.TryReadFieldHeader(fieldNumber));
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<string>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each float is a one-byte header plus four Fixed32 bytes, so n floats take
    /// 5n bytes.
    /// </summary>
    private static void Write(List<float> list, ProtoWriter dest)
    {
        foreach (float item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked floats and appends them to list, creating the list lazily.
    /// </summary>
    private static List<float> Read(List<float> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<float>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // In a packed run, HasSubValue looks for another Fixed32 value, not a varint.
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Fixed32, source)) list.Add(source.ReadSingle());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadSingle());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<float>(), source);
        return list;
    }

    /// <summary>
    /// Unpacked encoding: each double is a one-byte header plus eight Fixed64 bytes, so n doubles
    /// take 9n bytes.
    /// </summary>
    private static void Write(List<double> list, ProtoWriter dest)
    {
        foreach (double item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(item, dest);
        }
    }

    /// <summary>
    /// Accepts both packed and unpacked doubles and appends them to list, creating the list lazily.
    /// </summary>
    private static List<double> Read(List<double> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<double>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // In a packed run, HasSubValue looks for another Fixed64 value.
            if (source.WireType == WireType.String)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                while (ProtoReader.HasSubValue(WireType.Fixed64, source)) list.Add(source.ReadDouble());
                ProtoReader.EndSubItem(token, source);
            }
            else
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadDouble());
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<double>(), source);
        return list;
    }

    /// <summary>
    /// Each decimal becomes its own field-1 nested message written by BclHelpers.WriteDecimal. Zero
    /// values are written too.
    /// </summary>
    private static void Write(List<decimal> list, ProtoWriter dest)
    {
        foreach (decimal item in list)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            BclHelpers.WriteDecimal(item, dest);
        }
    }

    /// <summary>
    /// Appends every field-1 decimal to list, creating the list lazily. There is no packed branch,
    /// because each decimal is itself a length-delimited message.
    /// </summary>
    private static List<decimal> Read(List<decimal> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<decimal>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // FieldNumber is always 1 here, so consecutive field-1 decimals are read in the
            // do-while.
            int fieldNumber = source.FieldNumber;
            do
            {
                list.Add(BclHelpers.ReadDecimal(source));
            }
            while (source.TryReadFieldHeader(fieldNumber));
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<decimal>(), source);
        return list;
    }

    /// <summary>
    /// Writes each non-null colour as its own field-1 sub-item.
    /// </summary>
    private static void Write(List<Battlehub.RTSL.PersistentColor> list, ProtoWriter dest)
    {
        foreach (Battlehub.RTSL.PersistentColor item in list)
        {
            // Null colours are skipped and leave no placeholder, so the list can come back shorter
            // than it was written.
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // Each colour instance is passed to StartSubItem.
            SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }

    /// <summary>
    /// Appends one colour per field-1 sub-item, creating the list lazily. There is no packed
    /// branch, because colours are nested messages.
    /// </summary>
    private static List<Battlehub.RTSL.PersistentColor> Read(List<Battlehub.RTSL.PersistentColor> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<Battlehub.RTSL.PersistentColor>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // FieldNumber is always 1 here, so consecutive colour sub-items are read in the
            // do-while.
            int fieldNumber = source.FieldNumber;
            do
            {
                SubItemToken tok = ProtoReader.StartSubItem(source);
                // Each element starts from null, so nothing is merged into colours already in the
                // list. The PersistentColor overload of Read supplies each element.
                list.Add(Read((Battlehub.RTSL.PersistentColor)null, source));
                ProtoReader.EndSubItem(tok, source);
            }
            while (source.TryReadFieldHeader(fieldNumber));
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<Battlehub.RTSL.PersistentColor>(), source);
        return list;
    }

    /// <summary>
    /// Writes each non-null vector as its own field-1 sub-item.
    /// </summary>
    private static void Write(List<Battlehub.RTSL.PersistentVector4> list, ProtoWriter dest)
    {
        foreach (Battlehub.RTSL.PersistentVector4 item in list)
        {
            // Null vectors are skipped and leave no placeholder.
            if (item == null) continue;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // Each vector instance is passed to StartSubItem.
            SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
    }

    /// <summary>
    /// Appends one vector per field-1 sub-item, creating the list lazily. There is no packed
    /// branch, because vectors are nested messages.
    /// </summary>
    private static List<Battlehub.RTSL.PersistentVector4> Read(List<Battlehub.RTSL.PersistentVector4> list, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (list == null) ProtoReader.NoteObject(list = new List<Battlehub.RTSL.PersistentVector4>(), source);
            if (field != 1)
            {
                source.SkipField();
                continue;
            }
            // FieldNumber is always 1 here, so consecutive vector sub-items are read in the
            // do-while.
            int fieldNumber = source.FieldNumber;
            do
            {
                SubItemToken tok = ProtoReader.StartSubItem(source);
                // Each element starts from null, so nothing is merged into existing vectors. The
                // PersistentVector4 overload of Read supplies each element.
                list.Add(Read((Battlehub.RTSL.PersistentVector4)null, source));
                ProtoReader.EndSubItem(tok, source);
            }
            while (source.TryReadFieldHeader(fieldNumber));
        }
        // An empty sub-item yields an empty list rather than null.
        if (list == null) ProtoReader.NoteObject(list = new List<Battlehub.RTSL.PersistentVector4>(), source);
        return list;
    }
}
