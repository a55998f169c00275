/*
 * Converts a set of message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as static Read/Write overloads on a partial TypeModel subclass.
 * Read overloads for messages loop over field headers, create the target object when the first
 * field arrives, merge known fields into it and store unknown fields as extension data. Write
 * overloads first reject subclasses, then emit fields in field-number order, mostly skipping
 * default values, and finish by writing back any stored extension data. Nested messages and list
 * items are framed by paired StartSubItem/EndSubItem calls and handed to the overload that matches
 * their static type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class BackendSerializer : TypeModel {
    /// <summary>
    /// Merges a Request from the reader into the given instance, or into a new one when instance is
    /// null, and returns the populated object. It never returns null.
    /// </summary>
    private static caravan.protobuf.messages.Request Read(caravan.protobuf.messages.Request instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Known field numbers finish with continue, so only unknown numbers reach the
        // extension-data step below the switch.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:
                    // The object is created only when a field actually arrives and is registered
                    // with the reader through NoteObject right after construction, before any
                    // nested content is read.
                    if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
                    // Field 1 is a length-delimited nested message. The token from StartSubItem
                    // must go back to EndSubItem so the reader returns to the outer message's
                    // bounds. The existing user is passed in, so repeated occurrences of field 1
                    // merge into one object.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    var user = Read(instance.user, source);
                    ProtoReader.EndSubItem(token, source);
                    // The user is replaced only on a non-null result, so an existing value is
                    // never cleared here.
                    if (user != null) instance.user = user;
                    continue;
                case 2:
                    if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
                    // Field 2 is repeated and unpacked, with one record per GenericMessage. The
                    // do/while reads every consecutive record that has the same field number. A
                    // record that arrives after some other field enters case 2 again.
                    System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage> list = instance.messages;
                    if (list == null) list = new global::System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage>();
                    int num = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage> target = list;
                        SubItemToken itemToken = ProtoReader.StartSubItem(source);
                        // Each item starts from null, so it is read into a fresh object and never
                        // merged into the previous element.
                        caravan.protobuf.messages.GenericMessage itemInstance = null;
                        var item = Read(itemInstance, source);
                        ProtoReader.EndSubItem(itemToken, source);
                        // Items are added in wire order, and a null item would be added as-is.
                        target.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    continue;
                case 3:
                    if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
                    // syncId is a varint Int32. If the field appears more than once, the last
                    // value wins.
                    instance.syncId = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
                    {
                        var deviceId = source.ReadString();
                        // The string is assigned only when non-null, so a prior deviceId stays
                        // when the reader yields null.
                        if (deviceId != null) instance.deviceId = deviceId;
                    }
                    continue;
                case 5:
                    if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
                    instance.versionNo = source.ReadInt32();
                    continue;
            }
            // An unrecognised field number is kept as extension data on the instance instead of
            // being dropped, so a later Write can emit it again.
            if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // Empty input, such as a zero-length sub-item, still produces a new Request with default
        // field values.
        if (instance == null) { instance = new caravan.protobuf.messages.Request(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Serialises a Response. The type check throws for any subclass, because only the exact
    /// Response layout is known here.
    /// </summary>
    private static void Write(caravan.protobuf.messages.Response instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(caravan.protobuf.messages.Response)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.Response), instance.GetType());
        // Field 1 is omitted when resultCode equals the enum's default value. A reader starting
        // from a fresh object then leaves resultCode at that same default.
        if (instance.resultCode != default(caravan.protobuf.messages.ResultCodes))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Maps each enum member to its wire number from 0 to 9, and this table must stay in
            // step with the Read switch. For example, LOCKED is written as varint 6. A value
            // outside these members, such as a cast integer, reaches ThrowEnumException, which
            // runs after the field header has already been written.
            switch (instance.resultCode)
            {
                case caravan.protobuf.messages.ResultCodes.OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_USER_ID:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_API_KEY:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_PARAMETERS:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_FB_TOKEN:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.LOCKED:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.RESERVED:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED_PERMANENTLY:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.RESERVED2:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, instance.resultCode);
                    break;
            }
        }
        
        // A null list writes nothing and so does an empty list. The reader cannot tell these two
        // cases apart.
        if(instance.messages != null) {
            foreach(var item in instance.messages)
            {
                // Every element gets its own field-2 header, which matches the reader's loop over
                // consecutive field-2 records.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem frame the element's payload as a length-delimited
                // value. The token ties the two calls together and must not be reused.
                var token = ProtoWriter.StartSubItem(item, dest);
                {
                    Write(item, dest);
                };
                ProtoWriter.EndSubItem(token, dest);
                
            }
        }
        {
            // A syncId of 0 is not written, and the reader leaves the field unchanged when it is
            // absent.
            int num = instance.syncId;
            if(num != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            // Both null and "" are skipped, so on the receiving side either one leaves
            // lastDeviceId as it was.
            string val = instance.lastDeviceId;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        // Unknown fields captured during an earlier Read are written after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Response, mirroring the field numbers, enum table and list handling of the Response
    /// Write above.
    /// </summary>
    private static caravan.protobuf.messages.Response Read(caravan.protobuf.messages.Response instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(instance, source); }
                    // val is set in every branch, including default, so that it is definitely
                    // assigned before use.
                    caravan.protobuf.messages.ResultCodes val;
                    // The wire value is read as Int32 and mapped back to a member. For example,
                    // raw 8 gives ACCOUNT_BANNED_PERMANENTLY. Any other raw value, such as 12,
                    // reaches ThrowEnumException.
                    int raw = source.ReadInt32();
                    switch (raw)
                    {
                        case 0: val = caravan.protobuf.messages.ResultCodes.OK; break;
                        case 1: val = caravan.protobuf.messages.ResultCodes.INVALID_USER_ID; break;
                        case 2: val = caravan.protobuf.messages.ResultCodes.INVALID_API_KEY; break;
                        case 3: val = caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED; break;
                        case 4: val = caravan.protobuf.messages.ResultCodes.INVALID_PARAMETERS; break;
                        case 5: val = caravan.protobuf.messages.ResultCodes.INVALID_FB_TOKEN; break;
                        case 6: val = caravan.protobuf.messages.ResultCodes.LOCKED; break;
                        case 7: val = caravan.protobuf.messages.ResultCodes.RESERVED; break;
                        case 8: val = caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED_PERMANENTLY; break;
                        case 9: val = caravan.protobuf.messages.ResultCodes.RESERVED2; break;
                        default:
                            val = default(caravan.protobuf.messages.ResultCodes);
                            source.ThrowEnumException(typeof(caravan.protobuf.messages.ResultCodes), raw);
                            break;

                    }
                    // resultCode is overwritten each time field 1 appears, so the last occurrence
                    // wins.
                    instance.resultCode = val;
                    continue;
                case 2:
                    if (instance == null) { instance = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(instance, source); }
                    // Same repeated-message loop as in Request: consecutive field-2 records are
                    // read in one pass, and each item is read from null.
                    System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage> list = instance.messages;
                    if (list == null) list = new global::System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage>();
                    int num = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<caravan.protobuf.messages.GenericMessage> target = list;
                        SubItemToken itemToken = ProtoReader.StartSubItem(source);
                        caravan.protobuf.messages.GenericMessage itemInstance = null;
                        var item = Read(itemInstance, source);
                        ProtoReader.EndSubItem(itemToken, source);
                        target.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    continue;
                case 3:
                    if (instance == null) { instance = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(instance, source); }
                    instance.syncId = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) { instance = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(instance, source); }
                    {
                        // lastDeviceId is replaced only by a non-null string.
                        var lastDeviceId = source.ReadString();
                        if (lastDeviceId != null) instance.lastDeviceId = lastDeviceId;
                    }
                    continue;
            }
            // Unknown fields are preserved as extension data, just as in the other Read overloads.
            if (instance == null) { instance = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        if (instance == null) { instance = new caravan.protobuf.messages.Response(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a bare ResultCodes value as field 1. Unlike Response's field 1, the header and value
    /// are written even for the default member, so a value here always produces output.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ResultCodes instance, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The case-to-number table is the same as in Response's Write. Both tables and the two
            // read tables must change together when members are added.
            switch (instance)
            {
                case caravan.protobuf.messages.ResultCodes.OK:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_USER_ID:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_API_KEY:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_PARAMETERS:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.INVALID_FB_TOKEN:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.LOCKED:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.RESERVED:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED_PERMANENTLY:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case caravan.protobuf.messages.ResultCodes.RESERVED2:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                default:
                    // An unmapped value throws here after the field-1 header has already been
                    // written.
                    ProtoWriter.ThrowEnumException(dest, instance);
                    break;
            }
        
    }

    /// <summary>
    /// Reads a single varint and maps it to a ResultCodes member. It does not read a field header
    /// itself, so the caller must already be positioned on the value. The initial argument is
    /// ignored, and the result depends only on the raw number. For example, raw 3 gives
    /// ACCOUNT_BANNED.
    /// </summary>
    private static caravan.protobuf.messages.ResultCodes Read(caravan.protobuf.messages.ResultCodes initial, ProtoReader source)
    {
        // oneof starts at the default member, which the method returns if ThrowEnumException
        // returns instead of throwing.
        caravan.protobuf.messages.ResultCodes oneof = default(caravan.protobuf.messages.ResultCodes);
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0: oneof = caravan.protobuf.messages.ResultCodes.OK; break;
            case 1: oneof = caravan.protobuf.messages.ResultCodes.INVALID_USER_ID; break;
            case 2: oneof = caravan.protobuf.messages.ResultCodes.INVALID_API_KEY; break;
            case 3: oneof = caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED; break;
            case 4: oneof = caravan.protobuf.messages.ResultCodes.INVALID_PARAMETERS; break;
            case 5: oneof = caravan.protobuf.messages.ResultCodes.INVALID_FB_TOKEN; break;
            case 6: oneof = caravan.protobuf.messages.ResultCodes.LOCKED; break;
            case 7: oneof = caravan.protobuf.messages.ResultCodes.RESERVED; break;
            case 8: oneof = caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED_PERMANENTLY; break;
            case 9: oneof = caravan.protobuf.messages.ResultCodes.RESERVED2; break;
            default:
                source.ThrowEnumException(typeof(caravan.protobuf.messages.ResultCodes), raw);
                break;
        }
        return oneof;
    }

    /// <summary>
    /// Writes a SendLogFileMessage. filename and body are written whenever they are non-null, even
    /// when they are empty, unlike the string fields elsewhere in this class, which also skip "".
    /// An empty body therefore becomes a zero-length field 2.
    /// </summary>
    private static void Write(caravan.protobuf.messages.SendLogFileMessage instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(caravan.protobuf.messages.SendLogFileMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SendLogFileMessage), instance.GetType());
        if (instance.filename != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(instance.filename, dest);
        }
        if (instance.body != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(instance.body, dest);
        }
        // Extension data is appended last, after fields 1 and 2.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendLogFileMessage. The filename is replaced by later occurrences, while body bytes
    /// accumulate.
    /// </summary>
    private static caravan.protobuf.messages.SendLogFileMessage Read(caravan.protobuf.messages.SendLogFileMessage instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendLogFileMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var filename = source.ReadString();
                        if (filename != null) instance.filename = filename;
                    }
                    continue;
                case 2:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendLogFileMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        // AppendBytes adds the incoming bytes to the end of the existing body
                        // array instead of replacing it. For example, an instance that already
                        // holds 3 bytes and reads a 2-byte field ends with 5 bytes. Reading into a
                        // reused instance therefore extends its old body.
                        var body = ProtoReader.AppendBytes(instance.body, source);
                        if (body != null) instance.body = body;
                    }
                    continue;
            }
            // Field numbers other than 1 and 2 are kept as extension data.
            if (instance == null) { instance = new caravan.protobuf.messages.SendLogFileMessage(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        if (instance == null) { instance = new caravan.protobuf.messages.SendLogFileMessage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a SendTicketMessage with fields 1 to 16 in order. Each string field is skipped when
    /// it is null or "". Each Int32 field (coins, paid_user, team_id) is skipped when it is 0. Only
    /// logFile is written whenever non-null, even when empty.
    /// </summary>
    private static void Write(caravan.protobuf.messages.SendTicketMessage instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(caravan.protobuf.messages.SendTicketMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.SendTicketMessage), instance.GetType());
        {
            string val = instance.subject;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.body;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.language;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.device;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // logFile is a byte array and has no emptiness check, so a zero-length array still
            // emits a field-5 header with length 0.
            byte[] val = instance.logFile;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteBytes(val, dest);
            }
        }
        {
            string val = instance.platform;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.email;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.lastUnlockedLevel;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // A coins value of 0 is indistinguishable from an absent field on the reading side.
            // Negative values are still written, as Int32 varints.
            int num = instance.coins;
            if(num != default(int))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            string val = instance.version;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.name;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.device_id;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // paid_user follows the same rule as coins: 0 is omitted, and any other value is
            // written as field 13.
            int num = instance.paid_user;
            if(num != default(int))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            // team_id is field 14 and is skipped only when 0.
            int num = instance.team_id;
            if(num != default(int))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
        {
            string val = instance.team_name;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            string val = instance.nick_name;
            if (val != null)
            {
                if (val != "")
                {
                    ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
        }
        // Extension data follows field 16, so unknown fields read earlier are written after all
        // known ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendTicketMessage. Strings replace the current value only when non-null. Int32
    /// fields overwrite unconditionally. logFile appends to any bytes already present.
    /// </summary>
    private static caravan.protobuf.messages.SendTicketMessage Read(caravan.protobuf.messages.SendTicketMessage instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var subject = source.ReadString();
                        if (subject != null) instance.subject = subject;
                    }
                    continue;
                case 2:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var body = source.ReadString();
                        if (body != null) instance.body = body;
                    }
                    continue;
                case 3:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var language = source.ReadString();
                        if (language != null) instance.language = language;
                    }
                    continue;
                case 4:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var device = source.ReadString();
                        if (device != null) instance.device = device;
                    }
                    continue;
                case 5:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        // As with SendLogFileMessage's body, repeated field-5 records or a reused
                        // instance concatenate bytes onto the existing logFile.
                        var logFile = ProtoReader.AppendBytes(instance.logFile, source);
                        if (logFile != null) instance.logFile = logFile;
                    }
                    continue;
                case 6:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var platform = source.ReadString();
                        if (platform != null) instance.platform = platform;
                    }
                    continue;
                case 7:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var email = source.ReadString();
                        if (email != null) instance.email = email;
                    }
                    continue;
                case 8:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var lastUnlockedLevel = source.ReadString();
                        if (lastUnlockedLevel != null) instance.lastUnlockedLevel = lastUnlockedLevel;
                    }
                    continue;
                case 9:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    // coins is read as a varint Int32, and the last occurrence wins.
                    instance.coins = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var version = source.ReadString();
                        if (version != null) instance.version = version;
                    }
                    continue;
                case 11:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var name = source.ReadString();
                        if (name != null) instance.name = name;
                    }
                    continue;
                case 12:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var device_id = source.ReadString();
                        if (device_id != null) instance.device_id = device_id;
                    }
                    continue;
                case 13:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    instance.paid_user = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    instance.team_id = source.ReadInt32();
                    continue;
                case 15:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var team_name = source.ReadString();
                        if (team_name != null) instance.team_name = team_name;
                    }
                    continue;
                case 16:
                    if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
                    {
                        var nick_name = source.ReadString();
                        if (nick_name != null) instance.nick_name = nick_name;
                    }
                    continue;
            }
            // Any field number outside 1 to 16 is kept as extension data.
            if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // With no fields at all, a new default SendTicketMessage is returned.
        if (instance == null) { instance = new caravan.protobuf.messages.SendTicketMessage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a StClaimMessage. groupId is written as field 1 even when it is 0, because there is
    /// no default check here.
    /// </summary>
    private static void Write(caravan.protobuf.messages.StClaimMessage instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(caravan.protobuf.messages.StClaimMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.StClaimMessage), instance.GetType());
        {
            var val = instance.groupId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt64 encodes the value as a varint. A negative groupId therefore takes the
            // full ten-byte varint form.
            ProtoWriter.WriteInt64(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a StClaimMessage. Field 1 is read as Int64 into groupId, and the last occurrence wins.
    /// Any other field goes to extension data.
    /// </summary>
    private static caravan.protobuf.messages.StClaimMessage Read(caravan.protobuf.messages.StClaimMessage instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) { instance = new caravan.protobuf.messages.StClaimMessage(); ProtoReader.NoteObject(instance, source); }
                    instance.groupId = source.ReadInt64();
                    continue;
            }
            if (instance == null) { instance = new caravan.protobuf.messages.StClaimMessage(); ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // A message with no fields still yields an instance, with groupId left at its default.
        if (instance == null) { instance = new caravan.protobuf.messages.StClaimMessage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a StClaimResponseMessage. success goes out as field 1 through WriteInt32 every time,
    /// including when it is 0, followed by any stored extension data.
    /// </summary>
    private static void Write(caravan.protobuf.messages.StClaimResponseMessage instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(caravan.protobuf.messages.StClaimResponseMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.StClaimResponseMessage), instance.GetType());
        {
            var val = instance.success;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021
