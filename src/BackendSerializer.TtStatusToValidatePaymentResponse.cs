/*
 * Serializes and deserializes several message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read overloads of the
 * BackendSerializer type model. Each Write first rejects any runtime subtype, then emits fields in
 * ascending field-number order, then appends any stored unknown fields. Each Read loops over field
 * headers, creates its target on the first field, and keeps unrecognized field numbers as
 * extension data so a later Write can emit them again. TtStatusResponseMessage nests TtTeamInfo
 * and TtMemberInfo items as length-delimited sub-messages by calling those types' own overloads.
 * Some fields are always written and others are skipped when zero, null or empty, which affects
 * what a round trip restores.
 */
using System.Collections.Generic;
using caravan.protobuf.messages;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class BackendSerializer : TypeModel {
    /// <summary>
    /// Writes three varint fields: 1 eventId, 2 groupId, 3 teamId. Each is written even when zero,
    /// so a zero id still costs two bytes on the wire.
    /// </summary>
    private static void Write(TtStatusMessage message, ProtoWriter writer) {
        // The layout below is fixed to this exact type, and a subclass's extra members would not
        // be written, so any other runtime type is passed to ThrowUnexpectedSubtype before any
        // bytes are written.
        if (message.GetType() != typeof(TtStatusMessage)) {
            ThrowUnexpectedSubtype(typeof(TtStatusMessage), message.GetType());
        }
        long eventId = message.eventId;
        // A field header packs the field number and the wire type together; field 1 with Variant
        // encodes as the single tag byte 0x08, that is (1 << 3) | 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(eventId, writer);
        long groupId = message.groupId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(groupId, writer);
        long teamId = message.teamId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(teamId, writer);
        // Emits fields that an earlier Read kept as extension data, after the known fields, so
        // field numbers this code does not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// When message is non-null, incoming fields are merged into that instance and absent fields
    /// keep their current values. When it is null, an instance is created on demand.
    /// </summary>
    private static TtStatusMessage Read(TtStatusMessage message, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive result is the next field's number.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only when the first field arrives, and NoteObject registers
            // it with the reader so the reader tracks the same object this method returns.
            if (message == null) {
                message = new TtStatusMessage();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.eventId = reader.ReadInt64();
                    break;
                case 2:
                    message.groupId = reader.ReadInt64();
                    break;
                case 3:
                    message.teamId = reader.ReadInt64();
                    break;
                // Unknown field numbers are stored on the message rather than discarded, so
                // AppendExtensionData in Write can emit them again.
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // An empty payload never enters the loop, so this still returns a new default instance
        // rather than null; zero bytes of input yield eventId, groupId and teamId all 0.
        if (message == null) {
            message = new TtStatusMessage();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Fields 1 to 6 are scalar varints written unconditionally; teams and members are repeated
    /// sub-messages under fields 7 and 8.
    /// </summary>
    private static void Write(TtStatusResponseMessage message, ProtoWriter writer) {
        if (message.GetType() != typeof(TtStatusResponseMessage)) {
            ThrowUnexpectedSubtype(typeof(TtStatusResponseMessage), message.GetType());
        }
        int status = message.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteInt32 sign-extends negative values to a 64-bit varint, so a status of -1 takes ten
        // bytes, while values from 0 to 127 take one.
        ProtoWriter.WriteInt32(status, writer);
        long groupId = message.groupId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(groupId, writer);
        long teamId = message.teamId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(teamId, writer);
        // disabled and claimed are int32 values rather than bools, and they are written even when
        // 0.
        int disabled = message.disabled;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(disabled, writer);
        int claimed = message.claimed;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(claimed, writer);
        int count = message.count;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(count, writer);
        List<TtTeamInfo> teams = message.teams;
        // One token variable serves both loops. Each StartSubItem must be closed by its own
        // EndSubItem before the next item starts, because the sub-item's length prefix is
        // completed at EndSubItem.
        SubItemToken token;
        // A null list and an empty list both write nothing, so neither puts a field 7 on the wire.
        // Each element gets its own field-7 header, which is the unpacked repeated encoding.
        if (teams != null) {
            foreach (TtTeamInfo team in teams) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                token = ProtoWriter.StartSubItem(team, writer);
                // Delegates to the TtTeamInfo overload below; three teams produce three separate
                // field-7 entries, each a length-delimited block.
                Write(team, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<TtMemberInfo> members = message.members;
        if (members != null) {
            foreach (TtMemberInfo member in members) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                token = ProtoWriter.StartSubItem(member, writer);
                Write(member, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    private static TtStatusResponseMessage Read(TtStatusResponseMessage message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new TtStatusResponseMessage();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.status = reader.ReadInt32();
                    break;
                case 2:
                    message.groupId = reader.ReadInt64();
                    break;
                case 3:
                    message.teamId = reader.ReadInt64();
                    break;
                case 4:
                    message.disabled = reader.ReadInt32();
                    break;
                case 5:
                    message.claimed = reader.ReadInt32();
                    break;
                case 6:
                    message.count = reader.ReadInt32();
                    break;
                // The braces scope this case's locals so their names do not clash with the
                // matching locals in case 8.
                case 7: {
                    List<TtTeamInfo> teams = message.teams;
                    if (teams == null) {
                        teams = new List<TtTeamInfo>();
                    }
                    // The current field number is captured so that TryReadFieldHeader consumes the
                    // next header only if it carries the same number, here 7; a header with a
                    // different number is left for the outer loop's ReadFieldHeader.
                    int teamsField = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new TtTeamInfo for each
                        // element instead of merging into an existing object.
                        TtTeamInfo team = Read((TtTeamInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        teams.Add(team);
                    } while (reader.TryReadFieldHeader(teamsField));
                    break;
                }
                // Follows the same pattern as field 7, applied to TtMemberInfo items under field 8
                // through their own Read overload.
                case 8: {
                    List<TtMemberInfo> members = message.members;
                    if (members == null) {
                        members = new List<TtMemberInfo>();
                    }
                    int membersField = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        TtMemberInfo member = Read((TtMemberInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        members.Add(member);
                    } while (reader.TryReadFieldHeader(membersField));
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new TtStatusResponseMessage();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// teamId and starCount are always written. teamName and teamBadge are omitted only when null,
    /// so an empty string is still written as a zero-length field and reads back as "".
    /// </summary>
    private static void Write(TtTeamInfo message, ProtoWriter writer) {
        if (message.GetType() != typeof(TtTeamInfo)) {
            ThrowUnexpectedSubtype(typeof(TtTeamInfo), message.GetType());
        }
        long teamId = message.teamId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(teamId, writer);
        string teamName = message.teamName;
        if (teamName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(teamName, writer);
        }
        string teamBadge = message.teamBadge;
        if (teamBadge != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(teamBadge, writer);
        }
        int starCount = message.starCount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(starCount, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }
    private static TtTeamInfo Read(TtTeamInfo message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new TtTeamInfo();
                ProtoReader.NoteObject(message, reader);
            }
            // One local serves both string cases. Only a non-null result overwrites the member;
            // otherwise a merged instance keeps its earlier value.
            string text;
            switch (field) {
                case 1:
                    message.teamId = reader.ReadInt64();
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null) {
                        message.teamName = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) {
                        message.teamBadge = text;
                    }
                    break;
                case 4:
                    message.starCount = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new TtTeamInfo();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes level progress as three int32 varints that are always present: 1 levelNo, 2 score, 3
    /// stars.
    /// </summary>
    private static void Write(UserLevelProgressMetaData message, ProtoWriter writer) {
        if (message.GetType() != typeof(UserLevelProgressMetaData)) {
            ThrowUnexpectedSubtype(typeof(UserLevelProgressMetaData), message.GetType());
        }
        int levelNo = message.levelNo;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(levelNo, writer);
        int score = message.score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(score, writer);
        int stars = message.stars;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(stars, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Fields that are absent leave the members at their constructor or merged values, and unknown
    /// field numbers go to extension data, as in the other readers.
    /// </summary>
    private static UserLevelProgressMetaData Read(UserLevelProgressMetaData message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new UserLevelProgressMetaData();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field) {
                case 1:
                    message.levelNo = reader.ReadInt32();
                    break;
                case 2:
                    message.score = reader.ReadInt32();
                    break;
                case 3:
                    message.stars = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new UserLevelProgressMetaData();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Unlike the writers above, every field here is skipped at its default value: userId 0,
    /// restore 0, and null or empty strings. A message with userId 0, restore 0 and all strings
    /// empty serializes to nothing except any extension data.
    /// </summary>
    private static void Write(UserMetaData message, ProtoWriter writer) {
        if (message.GetType() != typeof(UserMetaData)) {
            ThrowUnexpectedSubtype(typeof(UserMetaData), message.GetType());
        }
        long userId = message.userId;
        if (userId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(userId, writer);
        }
        string token = message.token;
        if (!string.IsNullOrEmpty(token)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(token, writer);
        }
        string fbId = message.fbId;
        if (!string.IsNullOrEmpty(fbId)) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(fbId, writer);
        }
        string fbToken = message.fbToken;
        if (!string.IsNullOrEmpty(fbToken)) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(fbToken, writer);
        }
        int restore = message.restore;
        if (restore != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(restore, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Because zero and empty values are never written, reading such a message back leaves those
    /// members at whatever the constructor or merged instance held. A token of "" that was written
    /// out reads back as the instance's initial token, not necessarily "".
    /// </summary>
    private static UserMetaData Read(UserMetaData message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new UserMetaData();
                ProtoReader.NoteObject(message, reader);
            }
            string text;
            switch (field) {
                case 1:
                    message.userId = reader.ReadInt64();
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null) {
                        message.token = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) {
                        message.fbId = text;
                    }
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null) {
                        message.fbToken = text;
                    }
                    break;
                case 5:
                    message.restore = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new UserMetaData();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// The rules are mixed here. store is always written; message, receipt and transactionId are
    /// skipped only when null; productId is skipped when null or empty.
    /// </summary>
    private static void Write(ValidatePaymentMessage message, ProtoWriter writer) {
        if (message.GetType() != typeof(ValidatePaymentMessage)) {
            ThrowUnexpectedSubtype(typeof(ValidatePaymentMessage), message.GetType());
        }
        int store = message.store;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(store, writer);
        string text = message.message;
        if (text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        string receipt = message.receipt;
        if (receipt != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(receipt, writer);
        }
        string transactionId = message.transactionId;
        if (transactionId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(transactionId, writer);
        }
        string productId = message.productId;
        if (!string.IsNullOrEmpty(productId)) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(productId, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Field 5 accepts an empty string if one arrives, even though the matching Write never emits
    /// an empty productId.
    /// </summary>
    private static ValidatePaymentMessage Read(ValidatePaymentMessage message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new ValidatePaymentMessage();
                ProtoReader.NoteObject(message, reader);
            }
            string text;
            switch (field) {
                case 1:
                    message.store = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null) {
                        message.message = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) {
                        message.receipt = text;
                    }
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null) {
                        message.transactionId = text;
                    }
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null) {
                        message.productId = text;
                    }
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null) {
            message = new ValidatePaymentMessage();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// result is always written. receipt and replySignature are skipped only when null, products
    /// and transactions when null or empty, and adviceConsume when it is 0.
    /// </summary>
    private static void Write(ValidatePaymentResponseMessage message, ProtoWriter writer) {
        if (message.GetType() != typeof(ValidatePaymentResponseMessage)) {
            ThrowUnexpectedSubtype(typeof(ValidatePaymentResponseMessage), message.GetType());
        }
        int result = message.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        string receipt = message.receipt;
        if (receipt != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(receipt, writer);
        }
        string replySignature = message.replySignature;
        if (replySignature != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(replySignature, writer);
        }
        string products = message.products;
        if (!string.IsNullOrEmpty(products)) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(products, writer);
        }
        int adviceConsume = message.adviceConsume;
        if (adviceConsume != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(adviceConsume, writer);
        }
        string transactions = message.transactions;
        if (!string.IsNullOrEmpty(transactions)) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(transactions, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
