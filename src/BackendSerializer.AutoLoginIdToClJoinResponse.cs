/*
 * Static protobuf-net encoders and decoders for a set of backend message classes, living in a
 * partial TypeModel subclass and overloaded by message type so nested messages dispatch to their
 * own Write and Read. Each Write accepts only the exact class, emits known fields in ascending
 * field-number order with their wire headers, and then replays any unknown fields stored on the
 * object. Each Read loops over field headers until the reader reports none left, creating the
 * target only when the caller passed null, merging values into it and storing unrecognised fields
 * as extension data for a later Write. Nested leaderboards travel inside length-prefixed sub-items
 * opened and closed around the nested call. The Read methods in this file never return null: an
 * empty payload still yields a fresh instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class BackendSerializer : TypeModel
{

    /// <summary>
    /// Encodes an AutoLoginIdMessage, whose only field is a string sent as field 1 when non-null.
    /// With id "ab" the bytes are 0x0A (field 1, length-delimited: 1&lt;&lt;3|2), then the length
    /// 0x02, then 'a' and 'b'. A null id writes no field, leaving only any stored extension data.
    /// </summary>
    private static void Write(caravan.protobuf.messages.AutoLoginIdMessage obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact type check: a derived instance could hold members this serializer never writes, so
        // any subclass is rejected through ThrowUnexpectedSubtype before a single byte is emitted.
        if (obj.GetType() != typeof(caravan.protobuf.messages.AutoLoginIdMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.AutoLoginIdMessage), obj.GetType());

        string __autoLoginId = obj.autoLoginId;
        if (__autoLoginId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(__autoLoginId, writer);
        }
        // Replays unknown fields captured by an earlier Read on this object, so data from a peer
        // with more fields passes through unchanged. It runs after the known fields, which
        // therefore stay first and in numeric order.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes into obj when the caller supplies one, merging: any field absent from the stream
    /// keeps the value obj already had. When obj is null the instance is created lazily on the
    /// first field, or after the loop if there are no fields.
    /// </summary>
    private static caravan.protobuf.messages.AutoLoginIdMessage Read(caravan.protobuf.messages.AutoLoginIdMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Fields may arrive in any order, and a repeated field simply overwrites
        // the earlier value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // NoteObject registers the new instance with the reader before its fields are
                    // filled in, so the reader's object tracking sees it. The same guard is
                    // repeated in every case because any field can be the first one seen.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.AutoLoginIdMessage(), reader);
                    string __autoLoginId = reader.ReadString();
                    // A null read leaves the previous value in place; an empty but present string
                    // is stored as empty.
                    if (__autoLoginId != null) obj.autoLoginId = __autoLoginId;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.AutoLoginIdMessage(), reader);
                    // Unknown field numbers are kept on the object instead of being discarded, so
                    // AppendExtensionData can write them out again on the next Write.
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Covers an empty payload, where the loop body never ran and obj may still be null;
        // without this line the caller could receive null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.AutoLoginIdMessage(), reader);

        return obj;
    }

    /// <summary>
    /// Unlike the optional string above, status is written every time, even when zero, so the
    /// receiver always sees field 1. Zero encodes as 0x08 0x00; a negative status takes ten varint
    /// bytes because int32 negatives are sign-extended on the wire.
    /// </summary>
    private static void Write(caravan.protobuf.messages.AutoLoginIdResponseMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.AutoLoginIdResponseMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.AutoLoginIdResponseMessage), obj.GetType());

        int __status = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__status, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.AutoLoginIdResponseMessage Read(caravan.protobuf.messages.AutoLoginIdResponseMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.AutoLoginIdResponseMessage(), reader);
                    // If field 1 occurs more than once, the last value read wins.
                    obj.status = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.AutoLoginIdResponseMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.AutoLoginIdResponseMessage(), reader);

        return obj;
    }

    /// <summary>
    /// Same layout as the auto-login message: a field 1 string omitted only when null. There is no
    /// check for the text "default" here, so that text is sent as an ordinary nickname, unlike in
    /// ClJoinMessage below.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ChangeNicknameMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ChangeNicknameMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ChangeNicknameMessage), obj.GetType());

        string __nickname = obj.nickname;
        if (__nickname != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(__nickname, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.ChangeNicknameMessage Read(caravan.protobuf.messages.ChangeNicknameMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChangeNicknameMessage(), reader);
                    string __nickname = reader.ReadString();
                    if (__nickname != null) obj.nickname = __nickname;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChangeNicknameMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChangeNicknameMessage(), reader);

        return obj;
    }

    /// <summary>
    /// Writes error as field 1 unconditionally, so a zero error still costs two bytes, 0x08 0x00.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ChangeNicknameResponseMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ChangeNicknameResponseMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ChangeNicknameResponseMessage), obj.GetType());

        int __error = obj.error;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__error, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.ChangeNicknameResponseMessage Read(caravan.protobuf.messages.ChangeNicknameResponseMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChangeNicknameResponseMessage(), reader);
                    obj.error = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChangeNicknameResponseMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChangeNicknameResponseMessage(), reader);

        return obj;
    }

    /// <summary>
    /// toonChest is omitted when zero, so zero is conveyed only by the field's absence.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ChestMetaData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ChestMetaData))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ChestMetaData), obj.GetType());

        int __toonChest = obj.toonChest;
        if (__toonChest != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__toonChest, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Because a zero toonChest is never written, nothing is assigned for it on decode; merging
    /// into an existing object whose toonChest is nonzero keeps that nonzero value.
    /// </summary>
    private static caravan.protobuf.messages.ChestMetaData Read(caravan.protobuf.messages.ChestMetaData obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChestMetaData(), reader);
                    obj.toonChest = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChestMetaData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ChestMetaData(), reader);

        return obj;
    }

    /// <summary>
    /// ClId is always written as field 1, including zero and negative ids, so the receiver can tell
    /// an id of zero from a missing one.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClClaimMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClClaimMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClClaimMessage), obj.GetType());

        int __ClId = obj.ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__ClId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.ClClaimMessage Read(caravan.protobuf.messages.ClClaimMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClClaimMessage(), reader);
                    obj.ClId = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClClaimMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClClaimMessage(), reader);

        return obj;
    }

    /// <summary>
    /// success is an int, not a bool, on the wire: the raw number is written as a varint under
    /// field 1 whatever its value, and the reader stores it back unchanged.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClClaimResponseMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClClaimResponseMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClClaimResponseMessage), obj.GetType());

        int __success = obj.success;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__success, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.ClClaimResponseMessage Read(caravan.protobuf.messages.ClClaimResponseMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClClaimResponseMessage(), reader);
                    obj.success = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClClaimResponseMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClClaimResponseMessage(), reader);

        return obj;
    }

    /// <summary>
    /// A leaderboard request carries only the group id, always present as field 1.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClGetLeaderboardMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClGetLeaderboardMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClGetLeaderboardMessage), obj.GetType());

        int __groupId = obj.groupId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__groupId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.ClGetLeaderboardMessage Read(caravan.protobuf.messages.ClGetLeaderboardMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClGetLeaderboardMessage(), reader);
                    obj.groupId = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClGetLeaderboardMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClGetLeaderboardMessage(), reader);

        return obj;
    }

    private static void Write(caravan.protobuf.messages.ClGetLeaderboardResponseMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClGetLeaderboardResponseMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClGetLeaderboardResponseMessage), obj.GetType());

        // The nested leaderboard is field 1 with the length-delimited wire type, header byte 0x0A;
        // a null leaderboard writes no field at all, so the decoded message keeps its target's
        // existing leaderboard.
        caravan.protobuf.messages.ClLeaderboard __leaderboard = obj.leaderboard;
        if (__leaderboard != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem reserves space for the length prefix and EndSubItem fills it in once
            // the ClLeaderboard overload of Write has written the body. The token ties the pair
            // together, so they must bracket exactly that one nested Write.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__leaderboard, writer);
            Write(__leaderboard, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static caravan.protobuf.messages.ClGetLeaderboardResponseMessage Read(caravan.protobuf.messages.ClGetLeaderboardResponseMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), reader);
                    // The current leaderboard is passed to the nested Read so it merges into it;
                    // when there is none, that Read receives null and creates its own instance.
                    caravan.protobuf.messages.ClLeaderboard value = obj.leaderboard;
                    // StartSubItem confines the reader to the nested message's length-prefixed
                    // bytes, so the nested loop's ReadFieldHeader returns 0 at its end instead of
                    // consuming the outer message's fields. EndSubItem then restores the outer
                    // bounds, and the outer loop continues.
                    ProtoBuf.SubItemToken __leaderboard_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    caravan.protobuf.messages.ClLeaderboard __leaderboard = Read(value, reader);
                    ProtoBuf.ProtoReader.EndSubItem(__leaderboard_token, reader);
                    // Assigns only when the nested Read produced an object, keeping the old
                    // reference otherwise.
                    if (__leaderboard != null) obj.leaderboard = __leaderboard;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClGetLeaderboardResponseMessage(), reader);

        return obj;
    }

    /// <summary>
    /// Three optional strings in fields 1 to 3. Each is skipped when null or equal to the literal
    /// "default", so that text acts as the field's unset value rather than as data.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClientAssetMetaData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClientAssetMetaData))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClientAssetMetaData), obj.GetType());

        string __name = obj.name;
        if (__name != null && __name != "default")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(__name, writer);
        }
        // Example: name "hero", url "default" and meta null write only field 1, bytes 0x0A 0x04
        // 'h' 'e' 'r' 'o'. A reader then leaves url and meta at whatever the target object already
        // held.
        string __url = obj.url;
        if (__url != null && __url != "default")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(__url, writer);
        }
        string __meta = obj.meta;
        if (__meta != null && __meta != "default")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(__meta, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 to 3 map to name, url and meta. Values dropped by the writer are never assigned
    /// here, so decoding into a fresh instance and into a reused one can give different results for
    /// those fields.
    /// </summary>
    private static caravan.protobuf.messages.ClientAssetMetaData Read(caravan.protobuf.messages.ClientAssetMetaData obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientAssetMetaData(), reader);
                    string __name = reader.ReadString();
                    if (__name != null) obj.name = __name;
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientAssetMetaData(), reader);
                    string __url = reader.ReadString();
                    if (__url != null) obj.url = __url;
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientAssetMetaData(), reader);
                    string __meta = reader.ReadString();
                    if (__meta != null) obj.meta = __meta;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientAssetMetaData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientAssetMetaData(), reader);

        return obj;
    }

    /// <summary>
    /// clientVersion (field 1) and maxLevel (field 2) are written every time; the four settings in
    /// fields 3 to 6 are written only when nonzero, so zero is represented by absence.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClientInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClientInfo))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClientInfo), obj.GetType());

        int __clientVersion = obj.clientVersion;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__clientVersion, writer);
        int __maxLevel = obj.maxLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__maxLevel, writer);
        // Each nonzero optional value gets its own varint header and value: forceMinIOSVersion =
        // 5, for instance, encodes as 0x20 (4<<3|0) followed by 0x05.
        int __forceMinAndroidVersion = obj.forceMinAndroidVersion;
        if (__forceMinAndroidVersion != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__forceMinAndroidVersion, writer);
        }
        int __forceMinIOSVersion = obj.forceMinIOSVersion;
        if (__forceMinIOSVersion != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__forceMinIOSVersion, writer);
        }
        int __forceMinAmazonVersion = obj.forceMinAmazonVersion;
        if (__forceMinAmazonVersion != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__forceMinAmazonVersion, writer);
        }
        // The last optional field uses number 6, the highest known field; anything higher on input
        // lands in extension data.
        int __syncInventoryInterval = obj.syncInventoryInterval;
        if (__syncInventoryInterval != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(__syncInventoryInterval, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each of fields 1 to 6 overwrites the matching property. Fields left out because they were
    /// zero leave the property untouched, so decoding into a reused object can retain an old
    /// nonzero setting.
    /// </summary>
    private static caravan.protobuf.messages.ClientInfo Read(caravan.protobuf.messages.ClientInfo obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    obj.clientVersion = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    obj.maxLevel = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    obj.forceMinAndroidVersion = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    obj.forceMinIOSVersion = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    obj.forceMinAmazonVersion = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    obj.syncInventoryInterval = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClientInfo(), reader);

        return obj;
    }

    /// <summary>
    /// Pairs an always-written ClId in field 1 with an optional nickname in field 2, which is
    /// skipped when null or the literal "default", the same convention as ClientAssetMetaData.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClJoinMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClJoinMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClJoinMessage), obj.GetType());

        int __ClId = obj.ClId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__ClId, writer);
        string __nickname = obj.nickname;
        if (__nickname != null && __nickname != "default")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(__nickname, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the join request; when field 2 is missing, for example because the sender's nickname
    /// was "default", nickname stays as it was on the target.
    /// </summary>
    private static caravan.protobuf.messages.ClJoinMessage Read(caravan.protobuf.messages.ClJoinMessage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinMessage(), reader);
                    obj.ClId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinMessage(), reader);
                    string __nickname = reader.ReadString();
                    if (__nickname != null) obj.nickname = __nickname;
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new caravan.protobuf.messages.ClJoinMessage(), reader);

        return obj;
    }

    /// <summary>
    /// Writes the join outcome as an enum in field 1, followed by an optional nested leaderboard in
    /// field 2.
    /// </summary>
    private static void Write(caravan.protobuf.messages.ClJoinResponseMessage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.ClJoinResponseMessage))
            ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ClJoinResponseMessage), obj.GetType());

        caravan.protobuf.messages.ClJoinStatusType __status = obj.status;
        // The header goes out before the value is checked, so an unrecognised status throws after
        // field 1's header is already in the output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Only the four named ClJoinStatusType members are accepted. Each is cast to its
        // underlying int and written as a varint, so the numbers on the wire are the enum's own
        // values.
        switch (__status)
        {
            case caravan.protobuf.messages.ClJoinStatusType.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int) caravan.protobuf.messages.ClJoinStatusType.OK, writer);
                break;
            case caravan.protobuf.messages.ClJoinStatusType.FULL:
                ProtoBuf.ProtoWriter.WriteInt32((int) caravan.protobuf.messages.ClJoinStatusType.FULL, writer);
                break;
            case caravan.protobuf.messages.ClJoinStatusType.TIMEOFF:
                ProtoBuf.ProtoWriter.WriteInt32((int) caravan.protobuf.messages.ClJoinStatusType.TIMEOFF, writer);
                break;
            case caravan.protobuf.messages.ClJoinStatusType.WAITING:
                ProtoBuf.ProtoWriter.WriteInt32((int) caravan.protobuf.messages.ClJoinStatusType.WAITING, writer);
                break;
            default:
                // Any other value, such as an int cast to the enum outside its named members,
                // throws through ThrowEnumException instead of being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, __status);
                break;
        }
        // The leaderboard is optional here too: when null, field 2 is absent and only the status
        // and extension data are sent.
        caravan.protobuf.messages.ClLeaderboard __leaderboard = obj.leaderboard;
        if (__leaderboard != null)
        {
            // Field 2 length-delimited header is 0x12 (2<<3|2); the body is the ClLeaderboard
            // encoding wrapped in a sub-item, as in ClGetLeaderboardResponseMessage.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__leaderboard, writer);
            Write(__leaderboard, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // As in every Write above, stored unknown fields are appended after the known fields 1 and
        // 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
