public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a SyncInventoryMessage from the current reader position. When obj is given, the data is
  /// merged into it; when obj is null, a new instance is made only once needed. Field 1 holds a
  /// nested InventoryMetaData. Every other field number is kept as extension data instead of being
  /// dropped, so a later Write can emit it again.
  /// </summary>
  private static caravan.protobuf.messages.SyncInventoryMessage Read(caravan.protobuf.messages.SyncInventoryMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends the
    // loop. Each positive value is a field number to dispatch on, and a field number may occur
    // more than once.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            // The instance is created only when a field actually arrives. NoteObject registers it
            // with the reader right after construction, so the reader's reference tracking knows
            // the object before any nested read begins.
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // The existing inventory is passed into the nested Read. If a message carries field 1
            // twice, the second copy is merged into the object built from the first instead of
            // replacing it.
            caravan.protobuf.messages.InventoryMetaData inventory = obj.inventory;
            // StartSubItem reads the length prefix of the nested message and limits the reader to
            // that span. The token must go to the matching EndSubItem, which closes the span and
            // returns the reader to the outer message.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            caravan.protobuf.messages.InventoryMetaData merged = Read(inventory, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if (merged != null) {   obj.inventory = merged; }
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // Unknown field numbers are copied into the object's extension store. The
            // AppendExtensionData call at the end of each Write method emits them again, so fields
            // this code does not model survive a read-then-write round trip.
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    // An empty payload yields no field headers, so no case runs. This fallback still returns a
    // fresh, registered instance, which means every Read here returns an object and never null.
    if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a SyncInventoryResponseMessage as field 1 (unlimitedLife) and field 2 (serverTime),
  /// both as varints. Fields are written in ascending field-number order.
  /// </summary>
  private static void Write(caravan.protobuf.messages.SyncInventoryResponseMessage obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted. An instance of a derived class makes ThrowUnexpectedSubtype
    // throw before any byte is written, because this method writes only the fields listed here.
    if (obj.GetType() != typeof(caravan.protobuf.messages.SyncInventoryResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncInventoryResponseMessage), obj.GetType());
    int unlimitedLife = obj.unlimitedLife;
    // A zero value is left out entirely. The reader then keeps the field's default, which is also
    // zero, so the round trip is unchanged.
    if (unlimitedLife != default(int))
    {
      // For field 1 with the Variant wire type, the protobuf key is (1 << 3) | 0 = 0x08.
      // WriteInt32 then writes the value as a varint; for example, 300 becomes the two bytes 0xAC
      // 0x02.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(unlimitedLife, writer);
    }
    long serverTime = obj.serverTime;
    // The same rule applies as for unlimitedLife: a serverTime of 0 writes nothing for field 2.
    if (serverTime != default(long))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
    }
    // Extension data captured by the matching Read is written after the known fields, so
    // unrecognised fields leave unchanged.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a SyncInventoryResponseMessage. Each field present overwrites the value already in obj.
  /// A field missing from the stream leaves the existing value, which for a new instance is zero;
  /// this is what lets Write skip zeros.
  /// </summary>
  private static caravan.protobuf.messages.SyncInventoryResponseMessage Read(caravan.protobuf.messages.SyncInventoryResponseMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.unlimitedLife = reader.ReadInt32();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.serverTime = reader.ReadInt64();
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.SyncInventoryResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a SyncLevelMessage. Each entry in progress is written as its own length-delimited field
  /// 1 record, in list order. A null list and an empty list both produce no field 1 at all, so a
  /// reader cannot tell them apart.
  /// </summary>
  private static void Write(caravan.protobuf.messages.SyncLevelMessage obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.SyncLevelMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncLevelMessage), obj.GetType());
    System.Collections.Generic.List<caravan.protobuf.messages.UserLevelProgressMetaData> progress = obj.progress;
    if (progress != null)
    {
      System.Collections.Generic.List<caravan.protobuf.messages.UserLevelProgressMetaData>.Enumerator enumerator = progress.GetEnumerator();
      while (enumerator.MoveNext())
      {
        caravan.protobuf.messages.UserLevelProgressMetaData item = enumerator.Current;
        // The String wire type marks a length-delimited record; with field 1 the key is (1 << 3) |
        // 2 = 0x0A. The header is repeated for every element instead of once, which is how
        // protobuf encodes a non-packed repeated message field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // StartSubItem begins the length-prefixed record and EndSubItem completes its length once
        // the nested Write has finished. These three calls must stay in this order for each item,
        // or the prefix will not match the bytes that follow.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a SyncLevelMessage. Field 1 carries one UserLevelProgressMetaData per occurrence, and
  /// all other fields go to extension data.
  /// </summary>
  private static caravan.protobuf.messages.SyncLevelMessage Read(caravan.protobuf.messages.SyncLevelMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncLevelMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            System.Collections.Generic.List<caravan.protobuf.messages.UserLevelProgressMetaData> progress = obj.progress;
            if (progress == null) {   progress = new System.Collections.Generic.List<caravan.protobuf.messages.UserLevelProgressMetaData>(); }
            // The current field number is saved so the do-while loop can consume consecutive
            // records with the same number without going back through the switch. A different
            // number ends the inner loop, and the outer while loop handles that header on its next
            // pass.
            int field = reader.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // default(...) is null here, so each element is read into a new object instead of
              // being merged into an earlier one. Two field 1 records therefore give two separate
              // items.
              caravan.protobuf.messages.UserLevelProgressMetaData item = Read(default(caravan.protobuf.messages.UserLevelProgressMetaData), reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              // If field 1 records are separated by other fields in the stream, case 1 runs again
              // for each group and adds more items. For example, the order 1,1,9,1 adds three
              // items in stream order, and field 9 goes to extension data.
              progress.Add(item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncLevelMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.SyncLevelMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a SyncStarChestResponseMessage. Fields 1 to 3 are always written, unlike in
  /// SyncInventoryResponseMessage, so zero values are still sent. Reading them back gives the same
  /// values either way.
  /// </summary>
  private static void Write(caravan.protobuf.messages.SyncStarChestResponseMessage obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.SyncStarChestResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SyncStarChestResponseMessage), obj.GetType());
    long time = obj.time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // time is written as a varint. An int64 varint takes 1 to 10 bytes, and a negative number
    // always takes the full 10.
    ProtoBuf.ProtoWriter.WriteInt64(time, writer);
    int success = obj.success;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(success, writer);
    long availableTime = obj.availableTime;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(availableTime, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a SyncStarChestResponseMessage into time, success and availableTime. Because each case
  /// simply assigns, the last occurrence of a repeated field number wins.
  /// </summary>
  private static caravan.protobuf.messages.SyncStarChestResponseMessage Read(caravan.protobuf.messages.SyncStarChestResponseMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncStarChestResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.time = reader.ReadInt64();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncStarChestResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.success = reader.ReadInt32();
            break;
          }
        case 3:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncStarChestResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.availableTime = reader.ReadInt64();
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.SyncStarChestResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.SyncStarChestResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a TcClaimMessage: eventId as field 1 and teamId as field 2, both as Int64 varints and
  /// written even when zero.
  /// </summary>
  private static void Write(caravan.protobuf.messages.TcClaimMessage obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.TcClaimMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TcClaimMessage), obj.GetType());
    long eventId = obj.eventId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(eventId, writer);
    long teamId = obj.teamId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(teamId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the Write above. Field 1 is read into eventId and field 2 into teamId, so the Read and
  /// Write methods must keep the same number-to-member mapping.
  /// </summary>
  private static caravan.protobuf.messages.TcClaimMessage Read(caravan.protobuf.messages.TcClaimMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.eventId = reader.ReadInt64();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.teamId = reader.ReadInt64();
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a TcClaimResponseMessage. Here eventId is field 2 and success is field 1, the reverse
  /// of TcClaimMessage, where eventId is field 1. The field number, not the member name, decides
  /// where a value lands.
  /// </summary>
  private static void Write(caravan.protobuf.messages.TcClaimResponseMessage obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.TcClaimResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TcClaimResponseMessage), obj.GetType());
    int success = obj.success;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(success, writer);
    long eventId = obj.eventId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(eventId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a TcClaimResponseMessage: field 1 is success as Int32 and field 2 is eventId as Int64,
  /// matching the Write above.
  /// </summary>
  private static caravan.protobuf.messages.TcClaimResponseMessage Read(caravan.protobuf.messages.TcClaimResponseMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.success = reader.ReadInt32();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.eventId = reader.ReadInt64();
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.TcClaimResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a TcMemberInfo as id (field 1, Int64), progress (field 2) and claimed (field 3), always
  /// written. TcStatusResponseMessage embeds these records under its field 7.
  /// </summary>
  private static void Write(caravan.protobuf.messages.TcMemberInfo obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.TcMemberInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TcMemberInfo), obj.GetType());
    long id = obj.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(id, writer);
    int progress = obj.progress;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(progress, writer);
    int claimed = obj.claimed;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(claimed, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads one TcMemberInfo. When it is called from the field 7 loop of TcStatusResponseMessage,
  /// obj is null, so each record gets its own instance.
  /// </summary>
  private static caravan.protobuf.messages.TcMemberInfo Read(caravan.protobuf.messages.TcMemberInfo obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcMemberInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.id = reader.ReadInt64();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcMemberInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.progress = reader.ReadInt32();
            break;
          }
        case 3:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcMemberInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.claimed = reader.ReadInt32();
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcMemberInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.TcMemberInfo(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a TcStatusMessage. Here eventId is an int written with WriteInt32, while TcClaimMessage
  /// carries its eventId as a long. The Read below uses ReadInt32 to match this method.
  /// </summary>
  private static void Write(caravan.protobuf.messages.TcStatusMessage obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.TcStatusMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TcStatusMessage), obj.GetType());
    int eventId = obj.eventId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(eventId, writer);
    long teamId = obj.teamId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(teamId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a TcStatusMessage: field 1 into eventId as Int32 and field 2 into teamId as Int64.
  /// Unknown fields go to extension data.
  /// </summary>
  private static caravan.protobuf.messages.TcStatusMessage Read(caravan.protobuf.messages.TcStatusMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.eventId = reader.ReadInt32();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.teamId = reader.ReadInt64();
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a TcStatusResponseMessage. The four int fields 1 to 4 are always written. They are
  /// followed by an optional nested teamInfo (field 5) and two repeated nested lists (fields 6 and
  /// 7).
  /// </summary>
  private static void Write(caravan.protobuf.messages.TcStatusResponseMessage obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(caravan.protobuf.messages.TcStatusResponseMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TcStatusResponseMessage), obj.GetType());
    int status = obj.status;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(status, writer);
    int eventId = obj.eventId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(eventId, writer);
    int progress = obj.progress;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(progress, writer);
    int target = obj.target;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(target, writer);
    caravan.protobuf.messages.TeamInfo teamInfo = obj.teamInfo;
    // A null teamInfo leaves out field 5. On reading, the missing field leaves teamInfo as it was,
    // which is null for a new instance.
    if (teamInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(teamInfo, writer);
      Write(teamInfo, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    System.Collections.Generic.List<caravan.protobuf.messages.TeamMemberInfo> teamMembers = obj.teamMembers;
    if (teamMembers != null)
    {
      System.Collections.Generic.List<caravan.protobuf.messages.TeamMemberInfo>.Enumerator enumerator = teamMembers.GetEnumerator();
      while (enumerator.MoveNext())
      {
        caravan.protobuf.messages.TeamMemberInfo item = enumerator.Current;
        // Each team member record uses key (6 << 3) | 2 = 0x32. It is written through the
        // TeamMemberInfo Write overload, which the compiler selects from the static type of item.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    System.Collections.Generic.List<caravan.protobuf.messages.TcMemberInfo> chestMembers = obj.chestMembers;
    if (chestMembers != null)
    {
      System.Collections.Generic.List<caravan.protobuf.messages.TcMemberInfo>.Enumerator enumerator = chestMembers.GetEnumerator();
      while (enumerator.MoveNext())
      {
        caravan.protobuf.messages.TcMemberInfo item = enumerator.Current;
        // Chest member records use key (7 << 3) | 2 = 0x3A and are written by the TcMemberInfo
        // Write method above.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a TcStatusResponseMessage. The scalar fields 1 to 4 overwrite existing values. Field 5
  /// merges into any existing teamInfo, and fields 6 and 7 add new items to their lists.
  /// </summary>
  private static caravan.protobuf.messages.TcStatusResponseMessage Read(caravan.protobuf.messages.TcStatusResponseMessage obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.status = reader.ReadInt32();
            break;
          }
        case 2:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.eventId = reader.ReadInt32();
            break;
          }
        case 3:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.progress = reader.ReadInt32();
            break;
          }
        case 4:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.target = reader.ReadInt32();
            break;
          }
        case 5:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // As with the inventory in SyncInventoryMessage, the current teamInfo is passed in. A
            // repeated field 5 merges into the earlier result instead of starting over.
            caravan.protobuf.messages.TeamInfo teamInfo = obj.teamInfo;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            caravan.protobuf.messages.TeamInfo merged = Read(teamInfo, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            if (merged != null) {   obj.teamInfo = merged; }
            break;
          }
        case 6:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            System.Collections.Generic.List<caravan.protobuf.messages.TeamMemberInfo> teamMembers = obj.teamMembers;
            if (teamMembers == null) {   teamMembers = new System.Collections.Generic.List<caravan.protobuf.messages.TeamMemberInfo>(); }
            // This works the same way as the progress loop in SyncLevelMessage. Because fields 6
            // and 7 have separate cases, an interleaved order such as 6,7,6 adds two team members
            // and one chest member, each list keeping stream order.
            int field = reader.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              caravan.protobuf.messages.TeamMemberInfo item = Read(default(caravan.protobuf.messages.TeamMemberInfo), reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              teamMembers.Add(item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
        case 7:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            System.Collections.Generic.List<caravan.protobuf.messages.TcMemberInfo> chestMembers = obj.chestMembers;
            if (chestMembers == null) {   chestMembers = new System.Collections.Generic.List<caravan.protobuf.messages.TcMemberInfo>(); }
            int field = reader.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // A null target means each chest member record becomes a fresh TcMemberInfo. The
              // members are never merged with one another.
              caravan.protobuf.messages.TcMemberInfo item = Read(default(caravan.protobuf.messages.TcMemberInfo), reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              chestMembers.Add(item);
            } while (reader.TryReadFieldHeader(field));
            break;
          }
        default:
          {
            if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj);
            break;
          }
      }
    }
    if (obj == null) {   obj = new caravan.protobuf.messages.TcStatusResponseMessage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a TeamChangeAction as action (field 1, Int32), userId (field 2, Int64) and teamId
  /// (field 3, Int64), all always written, followed by any extension data.
  /// </summary>
  private static void Write(caravan.protobuf.messages.TeamChangeAction obj, ProtoBuf.ProtoWriter writer)
  {
    // As in the other Write methods, a subclass instance is rejected before any field is written.
    if (obj.GetType() != typeof(caravan.protobuf.messages.TeamChangeAction)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TeamChangeAction), obj.GetType());
    int action = obj.action;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(action, writer);
    long userId = obj.userId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
    long teamId = obj.teamId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(teamId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
