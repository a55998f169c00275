/*
 * Converts several caravan message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each type has one static Write and one static Read overload, and
 * the compile-time type of the first argument picks the overload. Writers check the exact runtime
 * type, emit each populated field as a field header followed by its value, and nest child messages
 * by wrapping a recursive Write between StartSubItem and EndSubItem. Readers loop over field
 * headers until the reader reports zero, create the target lazily, and store unrecognised fields
 * as extension data so that AppendExtensionData can write them back out. Nested reads and writes
 * share one reader or writer, so each StartSubItem must be closed by its EndSubItem before the
 * outer loop goes on.
 */
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class BackendSerializer : TypeModel
{
    /// <summary>
    /// Fills obj, or a new instance when obj is null, from the current message scope. Field 1 is
    /// the only recognised field; it is read as a varint int32 into success. Because of the
    /// fallback after the loop, the result is never null, even for an empty message.
    /// </summary>
    private static caravan.protobuf.messages.StClaimResponseMessage Read(caravan.protobuf.messages.StClaimResponseMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the field number of the next header, and 0 at the end of the
        // current message or sub-item, which ends the loop; wire type is kept by the reader for
        // the following Read call.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied obj is filled in place rather than replaced; NoteObject
                    // registers the fresh instance with the reader.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StClaimResponseMessage(), source);
                    // A repeated field 1 on the wire simply overwrites success again, so the last
                    // occurrence wins.
                    int success = source.ReadInt32();
                    obj.success = success;
                    continue;
            }
            // Any field number the switch does not handle falls through to here and is kept on the
            // object as extension data instead of being discarded, so it survives a later Write.
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StClaimResponseMessage(), source);
            source.AppendExtensionData(obj);
        }
        // Reached with obj still null only when the message had no fields at all; an empty payload
        // still produces a default-valued object.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StClaimResponseMessage(), source);
        return obj;
    }

    /// <summary>
    /// Emits the member fields in field-number order 1 to 6. The numeric fields userId, teamId and
    /// starCount are always written, even when zero, while nickname, teamName and teamBadge are
    /// written only when non-null; an empty string is still written as a zero-length value.
    /// </summary>
    private static void Write(caravan.protobuf.messages.StMemberInfo obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a subclass makes ThrowUnexpectedSubtype
        // throw instead of silently dropping the subclass data.
        if (obj.GetType() != typeof(caravan.protobuf.messages.StMemberInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.StMemberInfo), obj.GetType());
        long userId = obj.userId;
        // Field 1 with wire type Variant gives tag (1 << 3) | 0 = 8, after which userId follows as
        // a varint.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(userId, dest);
        string nickname = obj.nickname;
        if (nickname != null)
        {
            // String is the length-delimited wire type: tag (2 << 3) | 2 = 18, then the byte
            // length of the UTF-8 text, then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(nickname, dest);
        }
        int teamId = obj.teamId;
        // A negative teamId is sign-extended to 64 bits under protobuf varint rules, so -1 takes
        // ten bytes on the wire while 1 takes one.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(teamId, dest);
        string teamName = obj.teamName;
        if (teamName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(teamName, dest);
        }
        string teamBadge = obj.teamBadge;
        if (teamBadge != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(teamBadge, dest);
        }
        int starCount = obj.starCount;
        // Field 6 Variant gives tag (6 << 3) | 0 = 48.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(starCount, dest);
        // Unknown fields captured by an earlier Read are appended after the known fields, so a
        // decode-then-encode pass keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the StMemberInfo writer: the same field numbers map to the same members. Field
    /// order on the wire does not matter, and when a field number repeats, the later value
    /// overwrites the earlier one.
    /// </summary>
    private static caravan.protobuf.messages.StMemberInfo Read(caravan.protobuf.messages.StMemberInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
                    long userId = source.ReadInt64();
                    obj.userId = userId;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
                    // A null string from the reader leaves nickname as it was, so merging into a
                    // populated obj keeps its current value.
                    string str1 = source.ReadString();
                    if (str1 != null)
                    {
                        obj.nickname = str1;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
                    int teamId = source.ReadInt32();
                    obj.teamId = teamId;
                    continue;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
                    // Same null rule as nickname: teamName keeps its prior value unless a non-null
                    // string is read.
                    string str2 = source.ReadString();
                    if (str2 != null)
                    {
                        obj.teamName = str2;
                        continue;
                    }
                    continue;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
                    // Same null rule for teamBadge.
                    string str3 = source.ReadString();
                    if (str3 != null)
                    {
                        obj.teamBadge = str3;
                        continue;
                    }
                    continue;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
                    int starCount = source.ReadInt32();
                    obj.starCount = starCount;
                    continue;
            }
            // Unknown field numbers, including any added to the schema after these six, end up in
            // extension data.
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
            source.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StMemberInfo(), source);
        return obj;
    }

    /// <summary>
    /// Both fields are always written, even when zero. For example, groupId 300 encodes as tag byte
    /// 16 (field 2, Variant) followed by the varint bytes 0xAC 0x02.
    /// </summary>
    private static void Write(caravan.protobuf.messages.StStatusMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.StStatusMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.StStatusMessage), obj.GetType());
        int withList = obj.withList;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(withList, dest);
        long groupId = obj.groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(groupId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads withList (field 1, int32) and groupId (field 2, int64); absent fields keep whatever
    /// obj already held, or the defaults of a new instance.
    /// </summary>
    private static caravan.protobuf.messages.StStatusMessage Read(caravan.protobuf.messages.StStatusMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusMessage(), source);
                    int withList = source.ReadInt32();
                    obj.withList = withList;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusMessage(), source);
                    long groupId = source.ReadInt64();
                    obj.groupId = groupId;
                    continue;
            }
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusMessage(), source);
            source.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusMessage(), source);
        return obj;
    }

    /// <summary>
    /// status, groupId and rank are always written under fields 1 to 3. members goes out as
    /// repeated field 4, one separate length-delimited entry per element in list order; a null or
    /// empty list writes no field-4 entries.
    /// </summary>
    private static void Write(caravan.protobuf.messages.StStatusResponseMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.StStatusResponseMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.StStatusResponseMessage), obj.GetType());
        int status = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(status, dest);
        long groupId = obj.groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(groupId, dest);
        int rank = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
        if (obj.members != null)
        {
            // The struct enumerator with try/finally behaves like foreach; changing members while
            // this loop runs makes MoveNext throw InvalidOperationException.
            List<caravan.protobuf.messages.StMemberInfo>.Enumerator enumerator = obj.members.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    caravan.protobuf.messages.StMemberInfo current = enumerator.Current;
                    // The header must come before StartSubItem, which opens a length-delimited
                    // scope; the nested Write fills the body, and EndSubItem, given the same
                    // token, closes it. Skipping or reordering either call breaks the framing of
                    // every following field.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    // Elements must not be null, since this Write begins by calling GetType on its
                    // argument.
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads status, groupId and rank as scalars and collects field-4 sub-messages into a member
    /// list; unknown fields go to extension data as in the other readers.
    /// </summary>
    private static caravan.protobuf.messages.StStatusResponseMessage Read(caravan.protobuf.messages.StStatusResponseMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusResponseMessage(), source);
                    int status = source.ReadInt32();
                    obj.status = status;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusResponseMessage(), source);
                    long groupId = source.ReadInt64();
                    obj.groupId = groupId;
                    continue;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusResponseMessage(), source);
                    int rank = source.ReadInt32();
                    obj.rank = rank;
                    continue;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusResponseMessage(), source);
                    // When obj already has a members list, decoded entries are added after its
                    // current contents rather than replacing them.
                    List<caravan.protobuf.messages.StMemberInfo> members = obj.members;
                    if (members == null)
                        members = new List<caravan.protobuf.messages.StMemberInfo>();
                    // The current field number, 4, is remembered so the do-while can keep taking
                    // consecutive field-4 entries without going back through the switch for each
                    // one.
                    int field = source.FieldNumber;
                    do
                    {
                        // Each entry is its own length-delimited scope; StartSubItem limits the
                        // nested Read to that entry's bytes, so the nested ReadFieldHeader returns
                        // 0 at the entry's end.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh StMemberInfo for every
                        // entry instead of merging entries into one object.
                        caravan.protobuf.messages.StMemberInfo member = Read((caravan.protobuf.messages.StMemberInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // TryReadFieldHeader in the loop condition consumes the next header only
                        // if it is field 4 again; otherwise it leaves the header for the outer
                        // loop.
                        members.Add(member);
                    }
                    while (source.TryReadFieldHeader(field));
                    continue;
            }
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusResponseMessage(), source);
            source.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.StStatusResponseMessage(), source);
        return obj;
    }

    /// <summary>
    /// chests is written under field 1 as a nested length-delimited message only when it is
    /// non-null; with chests null the output holds only extension data, possibly nothing.
    /// </summary>
    private static void Write(caravan.protobuf.messages.SyncChestMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.SyncChestMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncChestMessage), obj.GetType());
        caravan.protobuf.messages.ChestMetaData chests = obj.chests;
        if (chests != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(chests, dest);
            Write(chests, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 as a nested ChestMetaData; any other field number is kept as extension data.
    /// </summary>
    private static caravan.protobuf.messages.SyncChestMessage Read(caravan.protobuf.messages.SyncChestMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncChestMessage(), source);
                    // The current chests value is handed to the nested Read as its starting
                    // object, rather than null as with list entries.
                    caravan.protobuf.messages.ChestMetaData subItem = obj.chests;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.ChestMetaData chestMetaData = Read(subItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    caravan.protobuf.messages.ChestMetaData chestMetaData1 = chestMetaData;
                    // Only a non-null result replaces chests; otherwise the existing value stays.
                    if (chestMetaData1 != null)
                    {
                        obj.chests = chestMetaData1;
                        continue;
                    }
                    continue;
            }
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncChestMessage(), source);
            source.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncChestMessage(), source);
        return obj;
    }

    /// <summary>
    /// Level-progress entries repeat under field 1 in list order, and inventory and chests are
    /// nested under fields 2 and 3 when non-null. Unlike the member and status writers, clLevel and
    /// clId are left out when zero, so a reader sees the same default 0 whether it was sent or not.
    /// </summary>
    private static void Write(caravan.protobuf.messages.SyncFullMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.SyncFullMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncFullMessage), obj.GetType());
        if (obj.levelProgress != null)
        {
            List<caravan.protobuf.messages.UserLevelProgressMetaData>.Enumerator enumerator = obj.levelProgress.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    caravan.protobuf.messages.UserLevelProgressMetaData current = enumerator.Current;
                    // Each list element gets its own field-1 header and length prefix, the
                    // unpacked form for repeated messages.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        caravan.protobuf.messages.InventoryMetaData inventory = obj.inventory;
        if (inventory != null)
        {
            // Field 2 String gives tag (2 << 3) | 2 = 18 ahead of the inventory bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(inventory, dest);
            Write(inventory, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        caravan.protobuf.messages.ChestMetaData chests = obj.chests;
        if (chests != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(chests, dest);
            Write(chests, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        int clLevel = obj.clLevel;
        // clLevel is written only when nonzero; absence on the wire means 0 to a fresh reader.
        if (clLevel != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(clLevel, dest);
        }
        long clId = obj.clId;
        // clId is left out when zero; any nonzero value is written as a varint int64 under field
        // 5.
        if (clId != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(clId, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes the five SyncFullMessage fields: repeated level progress, the nested inventory and
    /// chests, and the clLevel and clId scalars.
    /// </summary>
    private static caravan.protobuf.messages.SyncFullMessage Read(caravan.protobuf.messages.SyncFullMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
                    // An existing levelProgress list on obj receives the decoded entries after its
                    // current contents.
                    List<caravan.protobuf.messages.UserLevelProgressMetaData> levelProgresses = obj.levelProgress;
                    if (levelProgresses == null)
                        levelProgresses = new List<caravan.protobuf.messages.UserLevelProgressMetaData>();
                    // Field number 1 is kept so consecutive level-progress entries are read in one
                    // do-while pass, each with its own sub-item scope.
                    int field1 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is decoded from null into a fresh UserLevelProgressMetaData.
                        caravan.protobuf.messages.UserLevelProgressMetaData progressMetaData = Read((caravan.protobuf.messages.UserLevelProgressMetaData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        levelProgresses.Add(progressMetaData);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
                    // The existing inventory is passed to the nested Read as its starting object;
                    // a non-null result is then stored back.
                    caravan.protobuf.messages.InventoryMetaData subItem1 = obj.inventory;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.InventoryMetaData inventoryMetaData = Read(subItem1, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    caravan.protobuf.messages.InventoryMetaData inventoryMetaData1 = inventoryMetaData;
                    if (inventoryMetaData1 != null)
                    {
                        obj.inventory = inventoryMetaData1;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
                    // Same handling for chests under field 3: the nested Read starts from the
                    // current value, and only a non-null result is assigned.
                    caravan.protobuf.messages.ChestMetaData subItem2 = obj.chests;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.ChestMetaData chestMetaData = Read(subItem2, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    caravan.protobuf.messages.ChestMetaData chestMetaData1 = chestMetaData;
                    if (chestMetaData1 != null)
                    {
                        obj.chests = chestMetaData1;
                        continue;
                    }
                    continue;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
                    // An explicit zero on the wire is stored like any other value; when field 4 is
                    // absent, the previous clLevel stays.
                    int clLevel = source.ReadInt32();
                    obj.clLevel = clLevel;
                    continue;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
                    long clId = source.ReadInt64();
                    obj.clId = clId;
                    continue;
            }
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
            source.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullMessage(), source);
        return obj;
    }

    /// <summary>
    /// Seven fields in number order: repeated level progress, then inventory, chests and
    /// deltaInventory as nested messages when non-null, and starChestTime, serverTime and
    /// clientChosen as varints only when nonzero.
    /// </summary>
    private static void Write(caravan.protobuf.messages.SyncFullResponseMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.SyncFullResponseMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncFullResponseMessage), obj.GetType());
        if (obj.levelProgress != null)
        {
            List<caravan.protobuf.messages.UserLevelProgressMetaData>.Enumerator enumerator = obj.levelProgress.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    caravan.protobuf.messages.UserLevelProgressMetaData current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        caravan.protobuf.messages.InventoryMetaData inventory = obj.inventory;
        if (inventory != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(inventory, dest);
            Write(inventory, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        caravan.protobuf.messages.ChestMetaData chests = obj.chests;
        if (chests != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(chests, dest);
            Write(chests, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // starChestTime is left out when zero; a nonzero value goes under field 4 as a varint
        // int64.
        long starChestTime = obj.starChestTime;
        if (starChestTime != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(starChestTime, dest);
        }
        // deltaInventory uses the same InventoryMetaData writer as inventory but field number 5,
        // tag (5 << 3) | 2 = 42, so readers tell the two apart only by number.
        caravan.protobuf.messages.InventoryMetaData deltaInventory = obj.deltaInventory;
        if (deltaInventory != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(deltaInventory, dest);
            Write(deltaInventory, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // serverTime follows the same zero-skip rule under field 6, tag 48.
        long serverTime = obj.serverTime;
        if (serverTime != 0.0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(serverTime, dest);
        }
        // clientChosen is written under field 7, tag 56, only when nonzero.
        int clientChosen = obj.clientChosen;
        if (clientChosen != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(clientChosen, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes all seven SyncFullResponseMessage fields. Nested messages are read inside their own
    /// sub-item scope, scalars are read directly, and unknown numbers go to extension data.
    /// </summary>
    private static caravan.protobuf.messages.SyncFullResponseMessage Read(caravan.protobuf.messages.SyncFullResponseMessage obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    // As in SyncFullMessage, entries are added after any level-progress items obj
                    // already holds.
                    List<caravan.protobuf.messages.UserLevelProgressMetaData> levelProgresses = obj.levelProgress;
                    if (levelProgresses == null)
                        levelProgresses = new List<caravan.protobuf.messages.UserLevelProgressMetaData>();
                    int field1 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null start gives a fresh UserLevelProgressMetaData for each entry.
                        caravan.protobuf.messages.UserLevelProgressMetaData progressMetaData = Read((caravan.protobuf.messages.UserLevelProgressMetaData)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        levelProgresses.Add(progressMetaData);
                    }
                    while (source.TryReadFieldHeader(field1));
                    continue;
                case 2:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    // The nested inventory Read starts from the current inventory, and only a
                    // non-null result is assigned.
                    caravan.protobuf.messages.InventoryMetaData subItem1 = obj.inventory;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.InventoryMetaData inventoryMetaData = Read(subItem1, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    caravan.protobuf.messages.InventoryMetaData inventoryMetaData1 = inventoryMetaData;
                    if (inventoryMetaData1 != null)
                    {
                        obj.inventory = inventoryMetaData1;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    caravan.protobuf.messages.ChestMetaData subItem2 = obj.chests;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.ChestMetaData chestMetaData = Read(subItem2, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    caravan.protobuf.messages.ChestMetaData chestMetaData1 = chestMetaData;
                    if (chestMetaData1 != null)
                    {
                        obj.chests = chestMetaData1;
                        continue;
                    }
                    continue;
                case 4:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    long starChestTime = source.ReadInt64();
                    obj.starChestTime = starChestTime;
                    continue;
                case 5:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    // deltaInventory is decoded with the same InventoryMetaData reader as
                    // inventory, starting from its own current value, so the two never share an
                    // instance through this path.
                    caravan.protobuf.messages.InventoryMetaData subItem3 = obj.deltaInventory;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.InventoryMetaData inventoryMetaData2 = Read(subItem3, source);
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    caravan.protobuf.messages.InventoryMetaData inventoryMetaData3 = inventoryMetaData2;
                    if (inventoryMetaData3 != null)
                    {
                        obj.deltaInventory = inventoryMetaData3;
                        continue;
                    }
                    continue;
                case 6:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    // serverTime is stored as read; a missing field 6 leaves the earlier value, 0
                    // on a fresh object.
                    long serverTime = source.ReadInt64();
                    obj.serverTime = serverTime;
                    continue;
                case 7:
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
                    // clientChosen under field 7 is read as a varint int32.
                    int clientChosen = source.ReadInt32();
                    obj.clientChosen = clientChosen;
                    continue;
            }
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
            source.AppendExtensionData(obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.SyncFullResponseMessage(), source);
        return obj;
    }

    /// <summary>
    /// inventory is nested under field 1, tag 10, only when non-null, followed by any extension
    /// data; this has the same shape as the SyncChestMessage writer but with an inventory child.
    /// </summary>
    private static void Write(caravan.protobuf.messages.SyncInventoryMessage obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.SyncInventoryMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncInventoryMessage), obj.GetType());
        caravan.protobuf.messages.InventoryMetaData inventory = obj.inventory;
        if (inventory != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be passed to the matching EndSubItem so the length
            // of the nested inventory is closed correctly.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(inventory, dest);
            Write(inventory, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data comes last, so unknown fields kept from an earlier Read follow field 1 in
        // the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
