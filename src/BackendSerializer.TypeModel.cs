/*
 * A hand-built protobuf-net TypeModel that routes serialization by an integer key per type instead
 * of by runtime reflection. GetKeyImpl turns a Type into a key using the knownTypes lookup.
 * Serialize and Deserialize then switch on that key and call the matching typed Write or Read
 * overload, casting the object argument first. Keys 13, 18, 59 and 70 are deserialized through
 * small wrapper methods that supply default(T) when no existing value is given. The Read overload
 * for ValidatePaymentResponseMessage shows the per-field pattern: read field headers until they
 * run out, create the message lazily, and assign each known field number.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using caravan.protobuf.messages;

public sealed partial class BackendSerializer : TypeModel
{
    /// <summary>
    /// Merges wire data into message, or into a new instance when message is null, and returns that
    /// instance. Field numbers map as 1 to result, 2 to receipt, 3 to replySignature, 4 to
    /// products, 5 to adviceConsume and 6 to transactions. Because the instance passed in is
    /// reused, fields absent from the data keep whatever values the caller's object already had.
    /// </summary>
    private static ValidatePaymentResponseMessage Read(ValidatePaymentResponseMessage message, ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields the next field number, and the loop stops once it returns zero or
        // less. So the loop ends exactly where this message's data ends, and any number of fields
        // can arrive, in any order.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The instance is created inside the loop, so it is created only when at least one
            // field is really present. NoteObject records the new object with the reader straight
            // away, before any field is assigned.
            if (message == null)
            {
                message = new ValidatePaymentResponseMessage();
                ProtoReader.NoteObject(message, source);
            }
            // One local is shared by all string cases; it only carries the value from ReadString
            // to the null check.
            string text;
            switch (field)
            {
                case 1:
                    // Each occurrence of field 1 overwrites result, so if the field appears twice
                    // the last value read wins.
                    message.result = source.ReadInt32();
                    break;
                case 2:
                    text = source.ReadString();
                    // A string is assigned only when ReadString gives a non-null value; otherwise
                    // receipt keeps its prior value from the merged instance. Fields 3, 4 and 6
                    // follow the same rule.
                    if (text != null)
                    {
                        message.receipt = text;
                    }
                    break;
                case 3:
                    text = source.ReadString();
                    if (text != null)
                    {
                        message.replySignature = text;
                    }
                    break;
                case 4:
                    text = source.ReadString();
                    if (text != null)
                    {
                        message.products = text;
                    }
                    break;
                case 5:
                    // Field 5 is an integer like field 1; a repeated occurrence likewise replaces
                    // the earlier value.
                    message.adviceConsume = source.ReadInt32();
                    break;
                case 6:
                    text = source.ReadString();
                    if (text != null)
                    {
                        message.transactions = text;
                    }
                    break;
                default:
                    // Any other field number, for example 7, is not discarded. AppendExtensionData
                    // keeps its raw data on the message, so the message type must be usable as
                    // protobuf-net extension storage.
                    source.AppendExtensionData(message);
                    break;
            }
        }
        // Reached with message still null only when the caller passed null and the data held no
        // fields, as with a zero-length payload. A blank message is created then, so this method
        // never returns null.
        if (message == null)
        {
            message = new ValidatePaymentResponseMessage();
            ProtoReader.NoteObject(message, source);
        }
        return message;
    }

    /// <summary>
    /// Looks the type up in knownTypes and returns its stored index, or -1 when the type is not
    /// present. The protobuf-net base model treats -1 as an unknown type. Any index returned here
    /// must equal the case label for the same type in both Serialize and Deserialize; otherwise a
    /// value would be cast to the wrong type.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        int index;
        if (knownTypes.TryGetValue(key, out index))
        {
            return index;
        }
        return -1;
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl and casts value to that key's type before calling the
    /// typed Write. If value's runtime type does not match the key, the cast throws
    /// InvalidCastException. An unlisted key falls to the default branch and writes nothing,
    /// without any error.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 0: Write((AutoLoginIdMessage)value, dest); return;
            case 1: Write((AutoLoginIdResponseMessage)value, dest); return;
            case 2: Write((ChangeNicknameMessage)value, dest); return;
            case 3: Write((ChangeNicknameResponseMessage)value, dest); return;
            case 4: Write((ChestMetaData)value, dest); return;
            case 5: Write((ClClaimMessage)value, dest); return;
            case 6: Write((ClClaimResponseMessage)value, dest); return;
            case 7: Write((ClGetLeaderboardMessage)value, dest); return;
            case 8: Write((ClGetLeaderboardResponseMessage)value, dest); return;
            case 9: Write((ClientAssetMetaData)value, dest); return;
            case 10: Write((ClientInfo)value, dest); return;
            case 11: Write((ClJoinMessage)value, dest); return;
            case 12: Write((ClJoinResponseMessage)value, dest); return;
            // Key 13 is cast directly, just like the message keys. In Deserialize the same key
            // goes through the ReadClJoinStatusType wrapper instead; keys 18, 59 and 70 are
            // handled the same way in both methods.
            case 13: Write((ClJoinStatusType)value, dest); return;
            case 14: Write((ClLeaderboard)value, dest); return;
            case 15: Write((ClMember)value, dest); return;
            case 16: Write((ClStatusMessage)value, dest); return;
            case 17: Write((ClStatusResponseMessage)value, dest); return;
            case 18: Write((ClStatusType)value, dest); return;
            case 19: Write((ClSyncLevelMessage)value, dest); return;
            case 20: Write((ClSyncLevelResponseMessage)value, dest); return;
            case 21: Write((ClUserScoresMessage)value, dest); return;
            case 22: Write((ClUserScoresResponseMessage)value, dest); return;
            case 23: Write((ConsentAddMessage)value, dest); return;
            case 24: Write((ConsentAddResponseMessage)value, dest); return;
            case 25: Write((CreateSocialUserMessage)value, dest); return;
            case 26: Write((CreateSocialUserResponseMessage)value, dest); return;
            case 27: Write((DailyClaimMessage)value, dest); return;
            case 28: Write((DailyClaimResponseMessage)value, dest); return;
            case 29: Write((EventData)value, dest); return;
            case 30: Write((FacebookConnectMessage)value, dest); return;
            case 31: Write((FacebookConnectResponseMessage)value, dest); return;
            case 32: Write((FacebookLeaderboardEntry)value, dest); return;
            case 33: Write((FriendScore)value, dest); return;
            case 34: Write((FriendsLatestLevelsMessage)value, dest); return;
            case 35: Write((FriendsLatestLevelsResponseMessage)value, dest); return;
            case 36: Write((GenericMessage)value, dest); return;
            case 37: Write((GetAllLeaderboardsResponseMessage)value, dest); return;
            case 38: Write((GetClientAssetsResponseMessage)value, dest); return;
            case 39: Write((GetEventsResponseMessage)value, dest); return;
            case 40: Write((GetFacebookLeaderboardMessage)value, dest); return;
            case 41: Write((GetFacebookLeaderboardResponseMessage)value, dest); return;
            case 42: Write((GetFriendsScoresMessage)value, dest); return;
            case 43: Write((GetFriendsScoresResponseMessage)value, dest); return;
            case 44: Write((GetInfoResponseMessage)value, dest); return;
            case 45: Write((GetPlayersLeaderboardResponseMessage)value, dest); return;
            case 46: Write((GetServerInfoResponseMessage)value, dest); return;
            case 47: Write((GetStarChestResponseMessage)value, dest); return;
            case 48: Write((GetTeamInfoMessage)value, dest); return;
            case 49: Write((GetTeamInfoResponseMessage)value, dest); return;
            case 50: Write((GetTeamLeaderboardResponseMessage)value, dest); return;
            case 51: Write((InventoryMetaData)value, dest); return;
            case 52: Write((LifeSentMessage)value, dest); return;
            case 53: Write((LinkDeviceGenerateTicketResponseMessage)value, dest); return;
            case 54: Write((LinkDeviceLoginMessage)value, dest); return;
            case 55: Write((LinkDeviceLoginResponseMessage)value, dest); return;
            case 56: Write((LoginMessage)value, dest); return;
            case 57: Write((LoginResponseMessage)value, dest); return;
            case 58: Write((MarkStarChestResponseMessage)value, dest); return;
            case 59: Write((MessageTypes)value, dest); return;
            case 60: Write((PingResponseMessage)value, dest); return;
            case 61: Write((PlayersLeaderboardEntry)value, dest); return;
            case 62: Write((RemoteCoins)value, dest); return;
            case 63: Write((RemoteConfigData)value, dest); return;
            case 64: Write((RemotePurchase)value, dest); return;
            case 65: Write((RemoteSaleData)value, dest); return;
            case 66: Write((ReportChatMessage)value, dest); return;
            case 67: Write((ReportChatResponseMessage)value, dest); return;
            case 68: Write((Request)value, dest); return;
            case 69: Write((Response)value, dest); return;
            case 70: Write((ResultCodes)value, dest); return;
            case 71: Write((SendLogFileMessage)value, dest); return;
            case 72: Write((SendTicketMessage)value, dest); return;
            case 73: Write((StClaimMessage)value, dest); return;
            case 74: Write((StClaimResponseMessage)value, dest); return;
            case 75: Write((StMemberInfo)value, dest); return;
            case 76: Write((StStatusMessage)value, dest); return;
            case 77: Write((StStatusResponseMessage)value, dest); return;
            case 78: Write((SyncChestMessage)value, dest); return;
            case 79: Write((SyncFullMessage)value, dest); return;
            case 80: Write((SyncFullResponseMessage)value, dest); return;
            case 81: Write((SyncInventoryMessage)value, dest); return;
            case 82: Write((SyncInventoryResponseMessage)value, dest); return;
            case 83: Write((SyncLevelMessage)value, dest); return;
            case 84: Write((SyncStarChestResponseMessage)value, dest); return;
            case 85: Write((TcClaimMessage)value, dest); return;
            case 86: Write((TcClaimResponseMessage)value, dest); return;
            case 87: Write((TcMemberInfo)value, dest); return;
            case 88: Write((TcStatusMessage)value, dest); return;
            case 89: Write((TcStatusResponseMessage)value, dest); return;
            case 90: Write((TeamChangeAction)value, dest); return;
            case 91: Write((TeamChangeMessage)value, dest); return;
            case 92: Write((TeamChangeResponseMessage)value, dest); return;
            case 93: Write((TeamInfo)value, dest); return;
            case 94: Write((TeamLeaderboardEntryData)value, dest); return;
            case 95: Write((TeamMemberInfo)value, dest); return;
            case 96: Write((TtClaimMessage)value, dest); return;
            case 97: Write((TtClaimResponseMessage)value, dest); return;
            case 98: Write((TtMemberInfo)value, dest); return;
            case 99: Write((TtStatusMessage)value, dest); return;
            case 100: Write((TtStatusResponseMessage)value, dest); return;
            case 101: Write((TtTeamInfo)value, dest); return;
            case 102: Write((UserLevelProgressMetaData)value, dest); return;
            case 103: Write((UserMetaData)value, dest); return;
            case 104: Write((ValidatePaymentMessage)value, dest); return;
            case 105: Write((ValidatePaymentResponseMessage)value, dest); return;
            // An unrecognized key returns silently here, so the output stream gets no bytes for
            // that value.
            default: return;
        }
    }

    /// <summary>
    /// value is either an existing object to merge the incoming fields into, or null to ask for a
    /// new one. Each typed Read returns the object it filled. That result is returned as object, so
    /// value types come back boxed, and an unlisted key returns null.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            case 0: return Read((AutoLoginIdMessage)value, source);
            case 1: return Read((AutoLoginIdResponseMessage)value, source);
            case 2: return Read((ChangeNicknameMessage)value, source);
            case 3: return Read((ChangeNicknameResponseMessage)value, source);
            case 4: return Read((ChestMetaData)value, source);
            case 5: return Read((ClClaimMessage)value, source);
            case 6: return Read((ClClaimResponseMessage)value, source);
            case 7: return Read((ClGetLeaderboardMessage)value, source);
            case 8: return Read((ClGetLeaderboardResponseMessage)value, source);
            case 9: return Read((ClientAssetMetaData)value, source);
            case 10: return Read((ClientInfo)value, source);
            case 11: return Read((ClJoinMessage)value, source);
            case 12: return Read((ClJoinResponseMessage)value, source);
            // Keys 13, 18, 59 and 70 go through wrappers instead of a direct cast. When the
            // incoming value is null, each wrapper passes default(T) to Read. For a value type,
            // unboxing a null object with a direct cast would throw.
            case 13: return ReadClJoinStatusType(value, source);
            case 14: return Read((ClLeaderboard)value, source);
            case 15: return Read((ClMember)value, source);
            case 16: return Read((ClStatusMessage)value, source);
            case 17: return Read((ClStatusResponseMessage)value, source);
            case 18: return ReadClStatusType(value, source);
            case 19: return Read((ClSyncLevelMessage)value, source);
            case 20: return Read((ClSyncLevelResponseMessage)value, source);
            case 21: return Read((ClUserScoresMessage)value, source);
            case 22: return Read((ClUserScoresResponseMessage)value, source);
            case 23: return Read((ConsentAddMessage)value, source);
            case 24: return Read((ConsentAddResponseMessage)value, source);
            case 25: return Read((CreateSocialUserMessage)value, source);
            case 26: return Read((CreateSocialUserResponseMessage)value, source);
            case 27: return Read((DailyClaimMessage)value, source);
            case 28: return Read((DailyClaimResponseMessage)value, source);
            case 29: return Read((EventData)value, source);
            case 30: return Read((FacebookConnectMessage)value, source);
            case 31: return Read((FacebookConnectResponseMessage)value, source);
            case 32: return Read((FacebookLeaderboardEntry)value, source);
            case 33: return Read((FriendScore)value, source);
            case 34: return Read((FriendsLatestLevelsMessage)value, source);
            case 35: return Read((FriendsLatestLevelsResponseMessage)value, source);
            case 36: return Read((GenericMessage)value, source);
            case 37: return Read((GetAllLeaderboardsResponseMessage)value, source);
            case 38: return Read((GetClientAssetsResponseMessage)value, source);
            case 39: return Read((GetEventsResponseMessage)value, source);
            case 40: return Read((GetFacebookLeaderboardMessage)value, source);
            case 41: return Read((GetFacebookLeaderboardResponseMessage)value, source);
            case 42: return Read((GetFriendsScoresMessage)value, source);
            case 43: return Read((GetFriendsScoresResponseMessage)value, source);
            case 44: return Read((GetInfoResponseMessage)value, source);
            case 45: return Read((GetPlayersLeaderboardResponseMessage)value, source);
            case 46: return Read((GetServerInfoResponseMessage)value, source);
            case 47: return Read((GetStarChestResponseMessage)value, source);
            case 48: return Read((GetTeamInfoMessage)value, source);
            case 49: return Read((GetTeamInfoResponseMessage)value, source);
            case 50: return Read((GetTeamLeaderboardResponseMessage)value, source);
            case 51: return Read((InventoryMetaData)value, source);
            case 52: return Read((LifeSentMessage)value, source);
            case 53: return Read((LinkDeviceGenerateTicketResponseMessage)value, source);
            case 54: return Read((LinkDeviceLoginMessage)value, source);
            case 55: return Read((LinkDeviceLoginResponseMessage)value, source);
            case 56: return Read((LoginMessage)value, source);
            case 57: return Read((LoginResponseMessage)value, source);
            case 58: return Read((MarkStarChestResponseMessage)value, source);
            case 59: return ReadMessageTypes(value, source);
            case 60: return Read((PingResponseMessage)value, source);
            case 61: return Read((PlayersLeaderboardEntry)value, source);
            case 62: return Read((RemoteCoins)value, source);
            case 63: return Read((RemoteConfigData)value, source);
            case 64: return Read((RemotePurchase)value, source);
            case 65: return Read((RemoteSaleData)value, source);
            case 66: return Read((ReportChatMessage)value, source);
            case 67: return Read((ReportChatResponseMessage)value, source);
            case 68: return Read((Request)value, source);
            case 69: return Read((Response)value, source);
            case 70: return ReadResultCodes(value, source);
            case 71: return Read((SendLogFileMessage)value, source);
            case 72: return Read((SendTicketMessage)value, source);
            case 73: return Read((StClaimMessage)value, source);
            case 74: return Read((StClaimResponseMessage)value, source);
            case 75: return Read((StMemberInfo)value, source);
            case 76: return Read((StStatusMessage)value, source);
            case 77: return Read((StStatusResponseMessage)value, source);
            case 78: return Read((SyncChestMessage)value, source);
            case 79: return Read((SyncFullMessage)value, source);
            case 80: return Read((SyncFullResponseMessage)value, source);
            case 81: return Read((SyncInventoryMessage)value, source);
            case 82: return Read((SyncInventoryResponseMessage)value, source);
            case 83: return Read((SyncLevelMessage)value, source);
            case 84: return Read((SyncStarChestResponseMessage)value, source);
            case 85: return Read((TcClaimMessage)value, source);
            case 86: return Read((TcClaimResponseMessage)value, source);
            case 87: return Read((TcMemberInfo)value, source);
            case 88: return Read((TcStatusMessage)value, source);
            case 89: return Read((TcStatusResponseMessage)value, source);
            // Key 90 is cast directly, like the message types. A null value is passed straight to
            // Read only if the cast allows it for this type.
            case 90: return Read((TeamChangeAction)value, source);
            case 91: return Read((TeamChangeMessage)value, source);
            case 92: return Read((TeamChangeResponseMessage)value, source);
            case 93: return Read((TeamInfo)value, source);
            case 94: return Read((TeamLeaderboardEntryData)value, source);
            case 95: return Read((TeamMemberInfo)value, source);
            case 96: return Read((TtClaimMessage)value, source);
            case 97: return Read((TtClaimResponseMessage)value, source);
            case 98: return Read((TtMemberInfo)value, source);
            case 99: return Read((TtStatusMessage)value, source);
            case 100: return Read((TtStatusResponseMessage)value, source);
            case 101: return Read((TtTeamInfo)value, source);
            case 102: return Read((UserLevelProgressMetaData)value, source);
            case 103: return Read((UserMetaData)value, source);
            case 104: return Read((ValidatePaymentMessage)value, source);
            // Key 105 leads to the ValidatePaymentResponseMessage reader defined at the top of
            // this class. A null value there yields a freshly created message rather than a null
            // result.
            case 105: return Read((ValidatePaymentResponseMessage)value, source);
            default: return null;
        }
    }

    /// <summary>
    /// Converts the loosely typed value for key 13 into the typed argument Read expects. A non-null
    /// value is cast and then merged into. A null value is replaced by default(ClJoinStatusType),
    /// which for an enum is the member with value 0. The result comes back as object, boxed if the
    /// type is a value type.
    /// </summary>
    internal static object ReadClJoinStatusType(object value, ProtoReader source)
    {
        // The cast is done only on this branch, where value is known to be non-null, so unboxing
        // cannot meet a null reference.
        if (value != null)
        {
            return Read((ClJoinStatusType)value, source);
        }
        return Read(default(ClJoinStatusType), source);
    }

    /// <summary>
    /// Same wrapper pattern for key 18. A null value becomes default(ClStatusType), and a non-null
    /// value is cast and passed through to Read.
    /// </summary>
    internal static object ReadClStatusType(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((ClStatusType)value, source);
        }
        return Read(default(ClStatusType), source);
    }

    /// <summary>
    /// Same wrapper pattern for key 59. A null value becomes default(MessageTypes), and a non-null
    /// value is cast and passed to Read.
    /// </summary>
    internal static object ReadMessageTypes(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((MessageTypes)value, source);
        }
        return Read(default(MessageTypes), source);
    }

    /// <summary>
    /// Same wrapper pattern for key 70. A null value becomes default(ResultCodes), and a non-null
    /// value is cast and passed to Read.
    /// </summary>
    internal static object ReadResultCodes(object value, ProtoReader source)
    {
        if (value != null)
        {
            return Read((ResultCodes)value, source);
        }
        return Read(default(ResultCodes), source);
    }

    /// <summary>
    /// Adds no setup of its own to the TypeModel base constructor. The key lookup used by
    /// GetKeyImpl therefore comes from the knownTypes field as declared.
    /// </summary>
    public BackendSerializer()
    {
    }
}
