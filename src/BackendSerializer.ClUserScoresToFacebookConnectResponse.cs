/*
 * Converts a set of message classes to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, as part of the BackendSerializer type model. Write overloads reject
 * subclasses, then emit each known field as a header plus value in ascending field-number order,
 * and finally re-emit any unknown fields kept on the object. Read overloads loop over field
 * headers, dispatch on the field number and keep unrecognised fields as extension data, so a read
 * followed by a write carries those fields through. Nested messages and lists of messages are
 * wrapped in StartSubItem/EndSubItem and handed to the overload for the nested type, so reading
 * and writing recurse through the same overload set. Every Read overload accepts an existing
 * instance or null, creates the instance only when needed, registers it with NoteObject, and
 * returns a non-null result.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using caravan.protobuf.messages;

public sealed partial class BackendSerializer
    : TypeModel
{
    /// <summary>
    /// Reads a ClUserScoresMessage whose only known field is number 1, a repeated int64 that may
    /// arrive packed or unpacked; every other field number is kept as extension data on the result.
    /// </summary>
    private static caravan.protobuf.messages.ClUserScoresMessage Read(caravan.protobuf.messages.ClUserScoresMessage obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the data or of the
        // current sub-item, which is what ends this loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                // The instance is created only when a field needs it, so a non-null obj passed in
                // by the caller is filled in place rather than replaced; NoteObject registers a
                // newly made instance with the reader's reference tracking.
                if (obj == null)
                {
                    obj = new caravan.protobuf.messages.ClUserScoresMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                // Unknown field numbers are stored on obj instead of being dropped, so a later
                // Write of the same object can put them back on the wire through
                // AppendExtensionData.
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new caravan.protobuf.messages.ClUserScoresMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<long> list = obj.idList;
                bool flag = list == null;
                if (flag)
                {
                    list = new List<long>();
                }
                // A length-delimited wire type means the values are packed into one block, while
                // any other wire type means each value carries its own header; handling both lets
                // this read data written in either layout.
                if (reader.WireType != WireType.String)
                {
                    // Unpacked layout: the value just announced is read first, then
                    // TryReadFieldHeader keeps going only while the next header repeats the same
                    // number. It consumes the header only on a match, so headers 1, 1, 1, 2 yield
                    // three values here and field 2 is left for the outer loop.
                    int field = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt64());
                    }
                    while (reader.TryReadFieldHeader(field));
                }
                else
                {
                    // Packed layout: StartSubItem reads the block's length prefix and bounds the
                    // reader to it, and HasSubValue turns false once that length is used up. For
                    // example, a 3-byte block holding the varints 1, 2, 3 yields three values. The
                    // token has to go back to EndSubItem so that the outer bounds are restored.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt64());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
        }
        // An empty payload never enters the loop, so an empty instance is created here and the
        // caller still gets a non-null object.
        bool flag2 = obj == null;
        if (flag2)
        {
            obj = new caravan.protobuf.messages.ClUserScoresMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the member list as repeated field 1, one length-delimited entry per ClMember,
    /// followed by extension data; a null list writes nothing for field 1.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClUserScoresResponseMessage obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this overload knows only this type's fields; an
        // instance of a subclass goes to ThrowUnexpectedSubtype instead of being written with its
        // extra data lost.
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.ClUserScoresResponseMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClUserScoresResponseMessage), obj.GetType());
        }
        List<caravan.protobuf.messages.ClMember> member = obj.member;
        bool flag2 = member != null;
        if (flag2)
        {
            List<caravan.protobuf.messages.ClMember>.Enumerator enumerator = member.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    caravan.protobuf.messages.ClMember clMember = enumerator.Current;
                    // Each element gets its own header (field 1, length-delimited, header byte
                    // 0x0A = 1<<3 | 2), so the list is written unpacked, which is the layout the
                    // do/while loop in the matching Read overload consumes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-prefixed nested message and EndSubItem closes it
                    // and settles its length. The ClMember overload's output must fall between the
                    // two, and the token from one call must go to the other.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(clMember, writer);
                    BackendSerializer.Write(clMember, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Unknown fields captured by an earlier Read are written after the known ones, so they
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads repeated field 1 as ClMember entries in wire order; any other field number is stored
    /// as extension data.
    /// </summary>
    private static caravan.protobuf.messages.ClUserScoresResponseMessage Read(caravan.protobuf.messages.ClUserScoresResponseMessage obj, ProtoReader reader)
    {
        int num;
        // Headers may arrive in any order. Each one is dispatched on its own, and reading stops
        // when ReadFieldHeader reports 0.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new caravan.protobuf.messages.ClUserScoresResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    obj = new caravan.protobuf.messages.ClUserScoresResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<caravan.protobuf.messages.ClMember> list = obj.member;
                bool flag = list == null;
                if (flag)
                {
                    list = new List<caravan.protobuf.messages.ClMember>();
                }
                // Unlike the int64 list, members are read only in the unpacked layout: each entry
                // has its own header and length prefix. A run of same-numbered headers is consumed
                // here in one go, and the first different header is left for the outer loop.
                int field = reader.FieldNumber;
                do
                {
                    // Each entry is bounded by its own sub-item, so the ClMember overload stops at
                    // that entry's length and cannot read into the next one.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // null is passed as the target, so no existing element is handed to the
                    // ClMember overload; each entry is read on its own and whatever it returns is
                    // appended.
                    list.Add(BackendSerializer.Read((caravan.protobuf.messages.ClMember)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                }
                while (reader.TryReadFieldHeader(field));
            }
        }
        bool flag2 = obj == null;
        if (flag2)
        {
            obj = new caravan.protobuf.messages.ClUserScoresResponseMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes timestamp as field 1 and userId as field 2, both as varints and always, even when
    /// zero. For example, timestamp 150 becomes header byte 0x08 followed by 0x96 0x01, and userId
    /// 1 becomes 0x10 0x01.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ConsentAddMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.ConsentAddMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ConsentAddMessage), obj.GetType());
        }
        long timestamp = obj.timestamp;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // This is a plain varint rather than a zigzag encoding, so a negative int64 always takes
        // the full ten bytes.
        ProtoWriter.WriteInt64(timestamp, writer);
        long userId = obj.userId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(userId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Dispatches on the field number through nested comparisons: 1 sets timestamp, 2 sets userId,
    /// and anything else becomes extension data. If a field appears twice, the later value
    /// overwrites the earlier one, so the last occurrence wins.
    /// </summary>
    private static caravan.protobuf.messages.ConsentAddMessage Read(caravan.protobuf.messages.ConsentAddMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        obj = new caravan.protobuf.messages.ConsentAddMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // This branch is reached only for numbers other than 1 and 2, after obj has
                    // been made non-null, because extension data needs an object to live on.
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag4 = obj == null;
                    if (flag4)
                    {
                        obj = new caravan.protobuf.messages.ConsentAddMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    long userId = reader.ReadInt64();
                    obj.userId = userId;
                }
            }
            else
            {
                bool flag5 = obj == null;
                if (flag5)
                {
                    obj = new caravan.protobuf.messages.ConsentAddMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                long timestamp = reader.ReadInt64();
                obj.timestamp = timestamp;
            }
        }
        // When neither field is present, the result is an empty instance rather than null.
        bool flag6 = obj == null;
        if (flag6)
        {
            obj = new caravan.protobuf.messages.ConsentAddMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes only userId, as field 1 varint, unconditionally, so a zero id is still present on the
    /// wire as 0x08 0x00.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ConsentAddResponseMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.ConsentAddResponseMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ConsentAddResponseMessage), obj.GetType());
        }
        long userId = obj.userId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(userId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 fills userId, and the last occurrence wins; other numbers are stored as extension
    /// data so they can be written back out.
    /// </summary>
    private static caravan.protobuf.messages.ConsentAddResponseMessage Read(caravan.protobuf.messages.ConsentAddResponseMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = obj == null;
                if (flag2)
                {
                    obj = new caravan.protobuf.messages.ConsentAddResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                bool flag3 = obj == null;
                if (flag3)
                {
                    obj = new caravan.protobuf.messages.ConsentAddResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                long userId = reader.ReadInt64();
                obj.userId = userId;
            }
        }
        bool flag4 = obj == null;
        if (flag4)
        {
            obj = new caravan.protobuf.messages.ConsentAddResponseMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// nickname is field 1, written as a length-prefixed UTF-8 string. A null nickname omits the
    /// field entirely, so a reader leaves nickname at whatever value its target already had.
    /// </summary>
    private static void Write(caravan.protobuf.messages.CreateSocialUserMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.CreateSocialUserMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.CreateSocialUserMessage), obj.GetType());
        }
        string nickname = obj.nickname;
        bool flag2 = nickname != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(nickname, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads nickname from field 1 and keeps every other field number as extension data.
    /// </summary>
    private static caravan.protobuf.messages.CreateSocialUserMessage Read(caravan.protobuf.messages.CreateSocialUserMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = obj == null;
                if (flag2)
                {
                    obj = new caravan.protobuf.messages.CreateSocialUserMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                bool flag3 = obj == null;
                if (flag3)
                {
                    obj = new caravan.protobuf.messages.CreateSocialUserMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                // Only a non-null result overwrites nickname, so any value already on the target
                // is otherwise kept.
                string text = reader.ReadString();
                bool flag4 = text != null;
                if (flag4)
                {
                    obj.nickname = text;
                }
            }
        }
        bool flag5 = obj == null;
        if (flag5)
        {
            obj = new caravan.protobuf.messages.CreateSocialUserMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes error as field 1 even when it is zero, so readers always see an explicit value. With
    /// the varint wire type, WriteInt32 sign-extends negatives, so -1 takes ten bytes.
    /// </summary>
    private static void Write(caravan.protobuf.messages.CreateSocialUserResponseMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.CreateSocialUserResponseMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.CreateSocialUserResponseMessage), obj.GetType());
        }
        int error = obj.error;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(error, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads error from field 1, keeps other numbers as extension data, and returns an empty
    /// instance when no fields are present.
    /// </summary>
    private static caravan.protobuf.messages.CreateSocialUserResponseMessage Read(caravan.protobuf.messages.CreateSocialUserResponseMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = obj == null;
                if (flag2)
                {
                    obj = new caravan.protobuf.messages.CreateSocialUserResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                // Keeping the unknown field here, rather than skipping it, is what lets the
                // matching Write overload reproduce it through AppendExtensionData.
                reader.AppendExtensionData(obj);
            }
            else
            {
                bool flag3 = obj == null;
                if (flag3)
                {
                    obj = new caravan.protobuf.messages.CreateSocialUserResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                int error = reader.ReadInt32();
                obj.error = error;
            }
        }
        bool flag4 = obj == null;
        if (flag4)
        {
            obj = new caravan.protobuf.messages.CreateSocialUserResponseMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes duration as field 1 int64 varint, unconditionally, followed by any extension data
    /// captured by a previous Read.
    /// </summary>
    private static void Write(caravan.protobuf.messages.DailyClaimMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.DailyClaimMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.DailyClaimMessage), obj.GetType());
        }
        long duration = obj.duration;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(duration, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets duration and the last occurrence wins; every other field number is kept as
    /// extension data.
    /// </summary>
    private static caravan.protobuf.messages.DailyClaimMessage Read(caravan.protobuf.messages.DailyClaimMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = obj == null;
                if (flag2)
                {
                    obj = new caravan.protobuf.messages.DailyClaimMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                bool flag3 = obj == null;
                if (flag3)
                {
                    obj = new caravan.protobuf.messages.DailyClaimMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                long duration = reader.ReadInt64();
                obj.duration = duration;
            }
        }
        bool flag4 = obj == null;
        if (flag4)
        {
            obj = new caravan.protobuf.messages.DailyClaimMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// success (field 1) and dailyBonus (field 2) are both int32 varints written unconditionally,
    /// so a zero bonus still costs two bytes: 0x10 0x00.
    /// </summary>
    private static void Write(caravan.protobuf.messages.DailyClaimResponseMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.DailyClaimResponseMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.DailyClaimResponseMessage), obj.GetType());
        }
        int success = obj.success;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(success, writer);
        int dailyBonus = obj.dailyBonus;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dailyBonus, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets success and field 2 sets dailyBonus; they may arrive in either order because
    /// each header is dispatched on its own, and other numbers become extension data.
    /// </summary>
    private static caravan.protobuf.messages.DailyClaimResponseMessage Read(caravan.protobuf.messages.DailyClaimResponseMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        obj = new caravan.protobuf.messages.DailyClaimResponseMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag4 = obj == null;
                    if (flag4)
                    {
                        obj = new caravan.protobuf.messages.DailyClaimResponseMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int dailyBonus = reader.ReadInt32();
                    obj.dailyBonus = dailyBonus;
                }
            }
            else
            {
                bool flag5 = obj == null;
                if (flag5)
                {
                    obj = new caravan.protobuf.messages.DailyClaimResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                int success = reader.ReadInt32();
                obj.success = success;
            }
        }
        bool flag6 = obj == null;
        if (flag6)
        {
            obj = new caravan.protobuf.messages.DailyClaimResponseMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes ten fields in number order. Fields 1–6 and 8 are always written, field 7 only when
    /// data is non-null, and fields 9 and 10 only when non-zero, so a zero client-version bound
    /// produces no bytes at all.
    /// </summary>
    private static void Write(caravan.protobuf.messages.EventData obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.EventData);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.EventData), obj.GetType());
        }
        long id = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(id, writer);
        // type, minLevel, maxLevel and filter are plain int32 varints stored exactly as given;
        // nothing here checks that minLevel does not exceed maxLevel.
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        long duration = obj.duration;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(duration, writer);
        int minLevel = obj.minLevel;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(minLevel, writer);
        int maxLevel = obj.maxLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(maxLevel, writer);
        int filter = obj.filter;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(filter, writer);
        string data = obj.data;
        bool flag2 = data != null;
        if (flag2)
        {
            // data is the only length-delimited field of this message; its header byte is 0x3A
            // (7<<3 | 2), followed by the UTF-8 length and bytes.
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(data, writer);
        }
        int version = obj.version;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(version, writer);
        int minClientVersion = obj.minClientVersion;
        // Zero is treated as absent for this field and the next, so a reader cannot tell an
        // explicit 0 from a field that was never sent.
        bool flag3 = minClientVersion != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(minClientVersion, writer);
        }
        int maxClientVersion = obj.maxClientVersion;
        bool flag4 = maxClientVersion != 0;
        if (flag4)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxClientVersion, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each header is matched against 1 through 10 by a chain of nested comparisons. The innermost
    /// branch is reached only for numbers outside that range and stores the field as extension
    /// data; every other branch creates obj if needed and then assigns one field.
    /// </summary>
    private static caravan.protobuf.messages.EventData Read(caravan.protobuf.messages.EventData obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = num != 3;
                    if (flag3)
                    {
                        bool flag4 = num != 4;
                        if (flag4)
                        {
                            bool flag5 = num != 5;
                            if (flag5)
                            {
                                bool flag6 = num != 6;
                                if (flag6)
                                {
                                    bool flag7 = num != 7;
                                    if (flag7)
                                    {
                                        bool flag8 = num != 8;
                                        if (flag8)
                                        {
                                            bool flag9 = num != 9;
                                            if (flag9)
                                            {
                                                bool flag10 = num != 10;
                                                if (flag10)
                                                {
                                                    bool flag11 = obj == null;
                                                    if (flag11)
                                                    {
                                                        obj = new caravan.protobuf.messages.EventData();
                                                        ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    // Only field numbers above 10, or numbers never used
                                                    // by this type, reach this point, and they are kept
                                                    // so that Write can emit them again.
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    bool flag12 = obj == null;
                                                    if (flag12)
                                                    {
                                                        obj = new caravan.protobuf.messages.EventData();
                                                        ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    // When fields 9 and 10 are absent, the target keeps
                                                    // its existing values, which matches the Write
                                                    // overload omitting them when they are zero.
                                                    int maxClientVersion = reader.ReadInt32();
                                                    obj.maxClientVersion = maxClientVersion;
                                                }
                                            }
                                            else
                                            {
                                                bool flag13 = obj == null;
                                                if (flag13)
                                                {
                                                    obj = new caravan.protobuf.messages.EventData();
                                                    ProtoReader.NoteObject(obj, reader);
                                                }
                                                int minClientVersion = reader.ReadInt32();
                                                obj.minClientVersion = minClientVersion;
                                            }
                                        }
                                        else
                                        {
                                            bool flag14 = obj == null;
                                            if (flag14)
                                            {
                                                obj = new caravan.protobuf.messages.EventData();
                                                ProtoReader.NoteObject(obj, reader);
                                            }
                                            int version = reader.ReadInt32();
                                            obj.version = version;
                                        }
                                    }
                                    else
                                    {
                                        bool flag15 = obj == null;
                                        if (flag15)
                                        {
                                            obj = new caravan.protobuf.messages.EventData();
                                            ProtoReader.NoteObject(obj, reader);
                                        }
                                        // data is replaced only by a non-null string; otherwise
                                        // whatever the target already held stays.
                                        string text = reader.ReadString();
                                        bool flag16 = text != null;
                                        if (flag16)
                                        {
                                            obj.data = text;
                                        }
                                    }
                                }
                                else
                                {
                                    bool flag17 = obj == null;
                                    if (flag17)
                                    {
                                        obj = new caravan.protobuf.messages.EventData();
                                        ProtoReader.NoteObject(obj, reader);
                                    }
                                    int filter = reader.ReadInt32();
                                    obj.filter = filter;
                                }
                            }
                            else
                            {
                                bool flag18 = obj == null;
                                if (flag18)
                                {
                                    obj = new caravan.protobuf.messages.EventData();
                                    ProtoReader.NoteObject(obj, reader);
                                }
                                int maxLevel = reader.ReadInt32();
                                obj.maxLevel = maxLevel;
                            }
                        }
                        else
                        {
                            bool flag19 = obj == null;
                            if (flag19)
                            {
                                obj = new caravan.protobuf.messages.EventData();
                                ProtoReader.NoteObject(obj, reader);
                            }
                            int minLevel = reader.ReadInt32();
                            obj.minLevel = minLevel;
                        }
                    }
                    else
                    {
                        bool flag20 = obj == null;
                        if (flag20)
                        {
                            obj = new caravan.protobuf.messages.EventData();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        long duration = reader.ReadInt64();
                        obj.duration = duration;
                    }
                }
                else
                {
                    bool flag21 = obj == null;
                    if (flag21)
                    {
                        obj = new caravan.protobuf.messages.EventData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int type = reader.ReadInt32();
                    obj.type = type;
                }
            }
            else
            {
                bool flag22 = obj == null;
                if (flag22)
                {
                    obj = new caravan.protobuf.messages.EventData();
                    ProtoReader.NoteObject(obj, reader);
                }
                long id = reader.ReadInt64();
                obj.id = id;
            }
        }
        // An empty payload still yields a fresh, registered instance, so callers never need a null
        // check.
        bool flag23 = obj == null;
        if (flag23)
        {
            obj = new caravan.protobuf.messages.EventData();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// fbToken is field 1 and autoLoginId is field 2, both strings. fbToken is written whenever it
    /// is non-null, but autoLoginId is also skipped when it is the empty string, so a null and an
    /// empty autoLoginId produce the same bytes.
    /// </summary>
    private static void Write(caravan.protobuf.messages.FacebookConnectMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.FacebookConnectMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FacebookConnectMessage), obj.GetType());
        }
        string fbToken = obj.fbToken;
        bool flag2 = fbToken != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(fbToken, writer);
        }
        string autoLoginId = obj.autoLoginId;
        bool flag3 = autoLoginId != null;
        if (flag3)
        {
            bool flag4 = autoLoginId == "";
            if (!flag4)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(autoLoginId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 fills fbToken and field 2 fills autoLoginId, each only when ReadString returns
    /// non-null; other field numbers become extension data.
    /// </summary>
    private static caravan.protobuf.messages.FacebookConnectMessage Read(caravan.protobuf.messages.FacebookConnectMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        obj = new caravan.protobuf.messages.FacebookConnectMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    bool flag4 = obj == null;
                    if (flag4)
                    {
                        obj = new caravan.protobuf.messages.FacebookConnectMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // When field 2 is absent, as it is when the writer had an empty value,
                    // autoLoginId keeps whatever the target already held.
                    string text = reader.ReadString();
                    bool flag5 = text != null;
                    if (flag5)
                    {
                        obj.autoLoginId = text;
                    }
                }
            }
            else
            {
                bool flag6 = obj == null;
                if (flag6)
                {
                    obj = new caravan.protobuf.messages.FacebookConnectMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                string text2 = reader.ReadString();
                bool flag7 = text2 != null;
                if (flag7)
                {
                    obj.fbToken = text2;
                }
            }
        }
        bool flag8 = obj == null;
        if (flag8)
        {
            obj = new caravan.protobuf.messages.FacebookConnectMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// user is a nested UserMetaData message on field 1, written through the UserMetaData overload
    /// inside a length-prefixed sub-item and omitted when null. newFBUser and consentAccepted are
    /// int32 fields 2 and 3, written only when non-zero.
    /// </summary>
    private static void Write(caravan.protobuf.messages.FacebookConnectResponseMessage obj, ProtoWriter writer)
    {
        bool flag = obj.GetType() != typeof(caravan.protobuf.messages.FacebookConnectResponseMessage);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FacebookConnectResponseMessage), obj.GetType());
        }
        caravan.protobuf.messages.UserMetaData user = obj.user;
        bool flag2 = user != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // Everything the UserMetaData overload writes before EndSubItem ends up inside the
            // nested message's bytes, so no outer field may be written between these two calls.
            SubItemToken subItemToken = ProtoWriter.StartSubItem(user, writer);
            BackendSerializer.Write(user, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        int newFBUser = obj.newFBUser;
        // Skipping zero means that, for example, newFBUser = 0 and consentAccepted = 1 produce
        // only the bytes 0x18 0x01 after the user field.
        bool flag3 = newFBUser != 0;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newFBUser, writer);
        }
        int consentAccepted = obj.consentAccepted;
        bool flag4 = consentAccepted != 0;
        if (flag4)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(consentAccepted, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is read as a nested UserMetaData, fields 2 and 3 as int32 flags, and anything else
    /// is kept as extension data.
    /// </summary>
    private static caravan.protobuf.messages.FacebookConnectResponseMessage Read(caravan.protobuf.messages.FacebookConnectResponseMessage obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = num != 3;
                    if (flag3)
                    {
                        bool flag4 = obj == null;
                        if (flag4)
                        {
                            obj = new caravan.protobuf.messages.FacebookConnectResponseMessage();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        bool flag5 = obj == null;
                        if (flag5)
                        {
                            obj = new caravan.protobuf.messages.FacebookConnectResponseMessage();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The value is stored exactly as read; nothing here restricts
                        // consentAccepted or newFBUser to 0 or 1.
                        int consentAccepted = reader.ReadInt32();
                        obj.consentAccepted = consentAccepted;
                    }
                }
                else
                {
                    bool flag6 = obj == null;
                    if (flag6)
                    {
                        obj = new caravan.protobuf.messages.FacebookConnectResponseMessage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int newFBUser = reader.ReadInt32();
                    obj.newFBUser = newFBUser;
                }
            }
            else
            {
                bool flag7 = obj == null;
                if (flag7)
                {
                    obj = new caravan.protobuf.messages.FacebookConnectResponseMessage();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The current user is handed to the UserMetaData overload as its target, and a
                // non-null result then becomes obj.user. The read stays between StartSubItem and
                // EndSubItem so the nested reader stops at the sub-message's length and the outer
                // loop resumes at the next field.
                caravan.protobuf.messages.UserMetaData user = obj.user;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                caravan.protobuf.messages.UserMetaData userMetaData = BackendSerializer.Read(user, reader);
                ProtoReader.EndSubItem(token, reader);
                bool flag8 = userMetaData != null;
                if (flag8)
                {
                    obj.user = userMetaData;
                }
            }
        }
        // When the message carries no fields, an empty instance is created and registered, so the
        // result is never null.
        bool flag9 = obj == null;
        if (flag9)
        {
            obj = new caravan.protobuf.messages.FacebookConnectResponseMessage();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
