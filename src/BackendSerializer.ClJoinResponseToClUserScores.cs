/*
 * Converts the client leaderboard, member, join, status and level-sync messages to and from the
 * protobuf wire format by hand, as overloads of Read and Write on the serializer model. Each
 * message Read pulls field headers until the reader reports the end of the current message or
 * sub-item. It creates the target object on the first field it sees, or after the loop if none
 * arrive, and routes unknown field numbers into that object's extension data. Each message Write
 * first rejects subclasses, then emits known fields in ascending field-number order, and ends with
 * the object's stored extension data. Nested leaderboards and members travel as length-prefixed
 * sub-items opened and closed through token pairs, so the outer messages call the ClLeaderboard
 * and ClMember overloads. Both status enums use one wire mapping, OK 0, FULL 1, TIMEOFF 2 and
 * WAITING 3, and any other value throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class BackendSerializer : TypeModel
{
    
    /// <summary>
    /// Fills obj from the message body, or a new instance when obj is null. Field 1 is the join
    /// status, and field 2 is a leaderboard sub-item merged into any existing leaderboard. When the
    /// body has no fields at all, the method still returns a fresh message rather than null.
    /// </summary>
    private static caravan.protobuf.messages.ClJoinResponseMessage Read(caravan.protobuf.messages.ClJoinResponseMessage obj, ProtoBuf.ProtoReader source)
    {
        // status lives outside the loop and starts at default(ClJoinStatusType). Any wire value
        // other than 0 to 3 throws before the assignment, so only a mapped status ever reaches
        // obj.status.
        caravan.protobuf.messages.ClJoinStatusType status = default(caravan.protobuf.messages.ClJoinStatusType);
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Each case uses continue to go back for the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The instance is created lazily on the first field, and NoteObject registers it
                // with the reader before any of its fields are set.
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinResponseMessage(), source);}
                // The status arrives as a plain varint int. For example, a wire value of 2 becomes
                // TIMEOFF, while 7 hits the default case and throws.
                int value = source.ReadInt32();
                switch (value)
                {
                    case 0: status = caravan.protobuf.messages.ClJoinStatusType.OK; break;
                    case 1: status = caravan.protobuf.messages.ClJoinStatusType.FULL; break;
                    case 2: status = caravan.protobuf.messages.ClJoinStatusType.TIMEOFF; break;
                    case 3: status = caravan.protobuf.messages.ClJoinStatusType.WAITING; break;
                    default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ClJoinStatusType), value); break;
                }
                obj.status = status;
                continue;
            case 2:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinResponseMessage(), source);}
                {
                    // Passing the current leaderboard lets the nested Read merge new fields into
                    // it instead of replacing it. For example, an existing groupId stays when the
                    // sub-item only carries members.
                    caravan.protobuf.messages.ClLeaderboard oldVal = obj.leaderboard;
                    // StartSubItem confines the reader to the length-prefixed sub-item, so the
                    // nested loop stops at its end. EndSubItem must get the same token back to
                    // resume reading the outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.ClLeaderboard newVal = Read(oldVal, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newVal != null) 
                    {
                        obj.leaderboard = newVal;
                    }
                }
                continue;
            default:
                // Any field number other than 1 or 2 still creates the instance, because the
                // extension data needs an object to hold it.
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinResponseMessage(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        // Reached when the body had no fields, for example a zero-length sub-item, so the caller
        // always receives an object.
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinResponseMessage(), source);}
        return obj;
    }

    /// <summary>
    /// Writes a standalone join status as a complete field 1, header included, using the same 0 to
    /// 3 mapping the readers expect. An enum value outside the four named members throws instead of
    /// being written as a number.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClJoinStatusType obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case caravan.protobuf.messages.ClJoinStatusType.OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case caravan.protobuf.messages.ClJoinStatusType.FULL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case caravan.protobuf.messages.ClJoinStatusType.TIMEOFF:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case caravan.protobuf.messages.ClJoinStatusType.WAITING:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    
    /// <summary>
    /// Reads only the value, so the caller must already have consumed the field header. The mapping
    /// matches Write: for example, 3 gives WAITING, and any other number throws through
    /// ThrowEnumException.
    /// </summary>
    private static caravan.protobuf.messages.ClJoinStatusType Read(caravan.protobuf.messages.ClJoinStatusType obj, ProtoBuf.ProtoReader source)
    {
        caravan.protobuf.messages.ClJoinStatusType result = default(caravan.protobuf.messages.ClJoinStatusType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0: result = caravan.protobuf.messages.ClJoinStatusType.OK; break;
            case 1: result = caravan.protobuf.messages.ClJoinStatusType.FULL; break;
            case 2: result = caravan.protobuf.messages.ClJoinStatusType.TIMEOFF; break;
            case 3: result = caravan.protobuf.messages.ClJoinStatusType.WAITING; break;
            default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ClJoinStatusType), value); break;
        }
        return result;
    }

    /// <summary>
    /// Writes a leaderboard body: groupId as field 1, then each member as a nested sub-item, then
    /// preserved unknown fields. It writes no length prefix of its own, so when nested it has to
    /// run between StartSubItem and EndSubItem, as the outer Write methods do.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClLeaderboard obj, ProtoBuf.ProtoWriter dest)
    {
        // Only exact ClLeaderboard instances are accepted; a derived type throws rather than being
        // written with the base layout.
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClLeaderboard))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClLeaderboard), obj.GetType());
        {int val = obj.groupId;
        // groupId has no default check, so a value of 0 is still written as two bytes, the header
        // and a zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
        if (obj.members != null)
        {
            // Each element becomes its own length-prefixed field 2, in list order, and a null list
            // writes nothing.
            foreach (caravan.protobuf.messages.ClMember item in obj.members)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket each member so that its bytes get their own
                // length prefix, which the reader's StartSubItem relies on.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields captured when obj was read are written back after the known ones, so a
        // read-then-write round trip keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    
    /// <summary>
    /// Fills a leaderboard body: field 1 sets groupId, each run of field 2 reads members, and
    /// anything else becomes extension data. The outer readers pass in their existing leaderboard,
    /// so this merges into that object rather than starting over.
    /// </summary>
    private static caravan.protobuf.messages.ClLeaderboard Read(caravan.protobuf.messages.ClLeaderboard obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClLeaderboard(), source);}
                // A later field 1 overwrites an earlier one, so two groupId fields carrying 5 and
                // then 9 leave 9.
                obj.groupId = source.ReadInt32();
                continue;
            case 2:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClLeaderboard(), source);}
                {
                    List<caravan.protobuf.messages.ClMember> list;
                    // An existing members list is reused, so members read here are added after any
                    // members it already holds.
                    list = obj.members;
                    if (list == null) list = new List<caravan.protobuf.messages.ClMember>();
                    // num keeps the current field number, 2, so the loop below can keep consuming
                    // adjacent field-2 entries without going back to the outer switch.
                    num = source.FieldNumber;
                    // Each pass reads one member as its own sub-item into a fresh ClMember, since
                    // null is passed. TryReadFieldHeader advances only when the next header is
                    // field 2 again; otherwise it leaves that header for the outer while loop.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        caravan.protobuf.messages.ClMember item = Read((caravan.protobuf.messages.ClMember) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                }
                continue;
            default:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClLeaderboard(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClLeaderboard(), source);}
        return obj;
    }

    /// <summary>
    /// Writes a member body in field order. id and nickname are written only when not null, so an
    /// empty string is still sent; score and enterDate are always written, even at zero; segment is
    /// written only when non-zero. For example, a member with score 0 and segment 0 produces fields
    /// 1 to 4 but no field 5, and a reader then leaves segment untouched.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClMember obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClMember))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClMember), obj.GetType());
        {string val = obj.id;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }}
        {string val = obj.nickname;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }}
        {int val = obj.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
        {long val = obj.enterDate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        // enterDate is a 64-bit value written as a varint, so a negative value takes the full ten
        // bytes.
        ProtoBuf.ProtoWriter.WriteInt64(val, dest);}
        {int val = obj.segment;
        if(val != default(int))
        {ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}}
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    
    /// <summary>
    /// Reads a member body field by field. A repeated number overwrites the earlier value, and
    /// unknown numbers go to extension data. Strings are assigned only when ReadString gives a
    /// non-null result, otherwise the previous id or nickname stays.
    /// </summary>
    private static caravan.protobuf.messages.ClMember Read(caravan.protobuf.messages.ClMember obj, ProtoBuf.ProtoReader source)
    {
        string text;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
                text = source.ReadString();
                if (text != null) obj.id = text;
                continue;
            case 2:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
                text = source.ReadString();
                if (text != null) obj.nickname = text;
                continue;
            case 3:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
                obj.score = source.ReadInt32();
                continue;
            case 4:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
                // Field 4 is read with ReadInt64, matching WriteInt64 in Write(ClMember), so
                // values beyond the int range round-trip.
                obj.enterDate = source.ReadInt64();
                continue;
            case 5:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
                obj.segment = source.ReadInt32();
                continue;
            default:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClMember(), source);}
        return obj;
    }

    /// <summary>
    /// Writes maxLevel as field 1 every time, then groupId as field 2 only when non-zero. A message
    /// with maxLevel 0 and groupId 0 is therefore just the two bytes of field 1 plus any stored
    /// extension data.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClStatusMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClStatusMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClStatusMessage), obj.GetType());
        {int val = obj.maxLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
        {int val = obj.groupId;
        if(val != default(int))
        {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}}
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    
    /// <summary>
    /// Reads maxLevel and groupId by field number in any order. A missing field 2 leaves groupId as
    /// it was, which pairs with Write omitting a zero groupId.
    /// </summary>
    private static caravan.protobuf.messages.ClStatusMessage Read(caravan.protobuf.messages.ClStatusMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusMessage(), source);}
                obj.maxLevel = source.ReadInt32();
                continue;
            case 2:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusMessage(), source);}
                obj.groupId = source.ReadInt32();
                continue;
            default:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusMessage(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusMessage(), source);}
        return obj;
    }

    /// <summary>
    /// Writes the status response: status always, ClId and duration only when non-zero, and the
    /// leaderboard as a field-4 sub-item only when present. levels and rewards are written only
    /// when neither null nor empty. Unlike Write(ClMember), an empty string here writes nothing, so
    /// a reader sees the field as absent.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClStatusResponseMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClStatusResponseMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClStatusResponseMessage), obj.GetType());
        {caravan.protobuf.messages.ClStatusType val = obj.status;
        // Status is written even for OK, which maps to 0, so field 1 is always on the wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (val) {
            case caravan.protobuf.messages.ClStatusType.OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case caravan.protobuf.messages.ClStatusType.FULL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case caravan.protobuf.messages.ClStatusType.TIMEOFF:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case caravan.protobuf.messages.ClStatusType.WAITING:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                break;
        }}
        {int val = obj.ClId;
        if(val != default(int))
        {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}}
        {long val = obj.duration;
        // duration is skipped at exactly 0; any other value, negative included, is written as a
        // 64-bit varint.
        if(val != default(long))
        {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(val, dest);}}
        {caravan.protobuf.messages.ClLeaderboard val = obj.leaderboard;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // The leaderboard is field 4 here, but field 2 in the join response and field 1 in
                // the sync-level response, so the same Write(ClLeaderboard) body sits under
                // different headers.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }}
        {string val = obj.levels;
            // An empty string is treated like null, so levels set to an empty string yields no
            // field 5.
            if(val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }}
        {string val = obj.rewards;
            if(val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }}
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    
    /// <summary>
    /// Reads the status response. Fields 1 to 6 map to status, ClId, duration, leaderboard, levels
    /// and rewards, unknown numbers are kept as extension data, and an empty body returns a fresh
    /// object.
    /// </summary>
    private static caravan.protobuf.messages.ClStatusResponseMessage Read(caravan.protobuf.messages.ClStatusResponseMessage obj, ProtoBuf.ProtoReader source)
    {
        caravan.protobuf.messages.ClStatusType status = default(caravan.protobuf.messages.ClStatusType);
        string text;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                // Uses the same 0 to 3 mapping as Write(ClStatusResponseMessage); for example, 1
                // becomes FULL.
                int value = source.ReadInt32();
                switch (value)
                {
                    case 0: status = caravan.protobuf.messages.ClStatusType.OK; break;
                    case 1: status = caravan.protobuf.messages.ClStatusType.FULL; break;
                    case 2: status = caravan.protobuf.messages.ClStatusType.TIMEOFF; break;
                    case 3: status = caravan.protobuf.messages.ClStatusType.WAITING; break;
                    default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ClStatusType), value); break;
                }
                obj.status = status;
                continue;
            case 2:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                obj.ClId = source.ReadInt32();
                continue;
            case 3:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                obj.duration = source.ReadInt64();
                continue;
            case 4:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                {
                    // Merges into any leaderboard already on obj, in the same way as the join
                    // response reader.
                    caravan.protobuf.messages.ClLeaderboard oldVal = obj.leaderboard;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.ClLeaderboard newVal = Read(oldVal, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newVal != null) 
                    {
                        obj.leaderboard = newVal;
                    }
                }
                continue;
            case 5:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                text = source.ReadString();
                // ReadString on a zero-length field gives an empty string, which is non-null and
                // so is assigned. An absent field 5 leaves levels untouched.
                if (text != null) obj.levels = text;
                continue;
            case 6:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                text = source.ReadString();
                if (text != null) obj.rewards = text;
                continue;
            default:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClStatusResponseMessage(), source);}
        return obj;
    }

    
    /// <summary>
    /// Writes a standalone status as a complete field 1, using the same mapping as the
    /// status-response Write. Values outside the four named members throw.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClStatusType obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case caravan.protobuf.messages.ClStatusType.OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case caravan.protobuf.messages.ClStatusType.FULL:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case caravan.protobuf.messages.ClStatusType.TIMEOFF:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case caravan.protobuf.messages.ClStatusType.WAITING:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    
    /// <summary>
    /// Reads only the varint value after a header the caller has already consumed, mapping 0 to 3
    /// onto the status names. For example, 0 gives OK and 4 throws.
    /// </summary>
    private static caravan.protobuf.messages.ClStatusType Read(caravan.protobuf.messages.ClStatusType obj, ProtoBuf.ProtoReader source)
    {
        caravan.protobuf.messages.ClStatusType result = default(caravan.protobuf.messages.ClStatusType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0: result = caravan.protobuf.messages.ClStatusType.OK; break;
            case 1: result = caravan.protobuf.messages.ClStatusType.FULL; break;
            case 2: result = caravan.protobuf.messages.ClStatusType.TIMEOFF; break;
            case 3: result = caravan.protobuf.messages.ClStatusType.WAITING; break;
            default: source.ThrowEnumException(typeof(caravan.protobuf.messages.ClStatusType), value); break;
        }
        return result;
    }

    /// <summary>
    /// Writes index, levelId and ClId as fields 1 to 3 every time, even when zero, and star as
    /// field 4 only when non-zero. A sync with star 0 therefore reads back with star untouched.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClSyncLevelMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClSyncLevelMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClSyncLevelMessage), obj.GetType());
        {int val = obj.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
        {int val = obj.levelId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
        {int val = obj.ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}
        {int val = obj.star;
        if(val != default(int))
        {ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);}}
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    
    /// <summary>
    /// Reads fields 1 to 4 into index, levelId, ClId and star by number, in whatever order they
    /// arrive; unknown numbers become extension data.
    /// </summary>
    private static caravan.protobuf.messages.ClSyncLevelMessage Read(caravan.protobuf.messages.ClSyncLevelMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelMessage(), source);}
                obj.index = source.ReadInt32();
                continue;
            case 2:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelMessage(), source);}
                obj.levelId = source.ReadInt32();
                continue;
            case 3:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelMessage(), source);}
                obj.ClId = source.ReadInt32();
                continue;
            case 4:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelMessage(), source);}
                obj.star = source.ReadInt32();
                continue;
            default:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelMessage(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelMessage(), source);}
        return obj;
    }

    /// <summary>
    /// Writes only the optional leaderboard, as a field-1 sub-item. A response without a
    /// leaderboard serializes to its extension data alone, which may be zero bytes.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClSyncLevelResponseMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClSyncLevelResponseMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClSyncLevelResponseMessage), obj.GetType());
        {caravan.protobuf.messages.ClLeaderboard val = obj.leaderboard;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }}
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    
    /// <summary>
    /// Reads the leaderboard sub-item from field 1, merging into any leaderboard obj already holds.
    /// An empty body yields a new message with nothing read into it.
    /// </summary>
    private static caravan.protobuf.messages.ClSyncLevelResponseMessage Read(caravan.protobuf.messages.ClSyncLevelResponseMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch (num)
        {
            case 1:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelResponseMessage(), source);}
                {
                    caravan.protobuf.messages.ClLeaderboard oldVal = obj.leaderboard;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.ClLeaderboard newVal = Read(oldVal, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newVal != null) 
                    {
                        obj.leaderboard = newVal;
                    }
                }
                continue;
            default:
                if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelResponseMessage(), source);}
                // extension data is persisted
                source.AppendExtensionData(obj);
                continue;
        }
        if(obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClSyncLevelResponseMessage(), source);}
        return obj;
    }

    /// <summary>
    /// Writes each id in idList as its own field-1 varint, one header per element in list order,
    /// rather than as one packed block. A null or empty list writes no ids.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClUserScoresMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClUserScoresMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClUserScoresMessage), obj.GetType());
        if (obj.idList != null)
        {
            foreach (long item in obj.idList)
            {
                // For example, ids 5 and 7 produce a header, 5, a header and 7, four bytes in
                // total.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(item, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
