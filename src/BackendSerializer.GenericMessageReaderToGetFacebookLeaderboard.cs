/*
 * Converts several message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, as static overloads on a partial TypeModel. Each Read loops over
 * field headers until the reader reports no more. It creates its instance only when a field
 * arrives, or at the end if none did. It stores each known field by number and keeps unknown
 * fields as extension data. Each Write rejects subtypes, emits only non-null or non-default fields
 * in ascending field order, and appends the stored extension data last. Nested messages go through
 * the Read or Write overload for the member's type, sharing the same reader or writer, so
 * sub-items nest through those calls.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using ProtoBuf;
public sealed partial class BackendSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a GenericMessage from the reader: field 1 is the message type, 2 the payload bytes, 3
    /// an id, 4 a result code, and any other number is kept as extension data. A caller may pass an
    /// existing instance to merge into; with null, the first field read creates one, and it is
    /// registered with the reader through NoteObject.
    /// </summary>
    private static caravan.protobuf.messages.GenericMessage Read(caravan.protobuf.messages.GenericMessage instance, global::ProtoBuf.ProtoReader source) {
        // The enum values are decoded into these locals first and copied onto the instance only
        // after a case matches, so an unmapped number throws before the instance is touched. If
        // the same field appears twice, the later value overwrites the earlier one.
        caravan.protobuf.messages.MessageTypes messageType = default;
        caravan.protobuf.messages.ResultCodes resultCode = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive value is the field number of the next field, which the switch
        // dispatches on.
        while ((num = source.ReadFieldHeader()) > 0) {
            // Holds the raw integer for the enum switches, so the default branches can report the
            // exact value that failed to map.
            int rawValue;
            switch (num) {
                case 1:
                    // The instance is created here, rather than before the loop, so a
                    // caller-supplied instance is reused and a new one is only made once data
                    // actually arrives for it.
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GenericMessage(), source);
                    // Each wire integer is mapped to a MessageTypes member by an explicit case
                    // instead of a cast, so only listed numbers are accepted. For example, a raw
                    // value of 17 yields GET_LEADERBOARD_REQUEST.
                    switch (rawValue = source.ReadInt32()) {
                        case 0:
                            messageType = caravan.protobuf.messages.MessageTypes.ILLEGAL;
                            break;
                        case 1:
                            messageType = caravan.protobuf.messages.MessageTypes.DUMMY_MESSAGE;
                            break;
                        case 2:
                            messageType = caravan.protobuf.messages.MessageTypes.ERROR_RESPONSE;
                            break;
                        case 3:
                            messageType = caravan.protobuf.messages.MessageTypes.SUCCESS_RESPONSE;
                            break;
                        case 4:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_UPDATE_MESSAGE_SETTINGS_REQUEST;
                            break;
                        case 5:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_UPDATE_MESSAGE_SETTINGS_RESPONSE;
                            break;
                        case 6:
                            messageType = caravan.protobuf.messages.MessageTypes.LOGIN_REQUEST;
                            break;
                        case 7:
                            messageType = caravan.protobuf.messages.MessageTypes.LOGIN_RESPONSE;
                            break;
                        case 8:
                            messageType = caravan.protobuf.messages.MessageTypes.EXISTING_LOGIN_REQUEST;
                            break;
                        case 9:
                            messageType = caravan.protobuf.messages.MessageTypes.EXISTING_LOGIN_RESPONSE;
                            break;
                        case 10:
                            messageType = caravan.protobuf.messages.MessageTypes.LOADING_COMPLETE_MESSAGE;
                            break;
                        case 11:
                            messageType = caravan.protobuf.messages.MessageTypes.PING_REQUEST;
                            break;
                        case 12:
                            messageType = caravan.protobuf.messages.MessageTypes.PING_RESPONSE;
                            break;
                        case 13:
                            messageType = caravan.protobuf.messages.MessageTypes.CLIENT_NOT_IN_GAME_MESSAGE;
                            break;
                        case 14:
                            messageType = caravan.protobuf.messages.MessageTypes.EXIT_GAME_MESSAGE;
                            break;
                        case 15:
                            messageType = caravan.protobuf.messages.MessageTypes.FB_LOGIN_REQUEST;
                            break;
                        case 16:
                            messageType = caravan.protobuf.messages.MessageTypes.FB_LOGIN_RESPONSE;
                            break;
                        case 17:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_REQUEST;
                            break;
                        case 18:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_RESPONSE;
                            break;
                        case 19:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_USER_SETTINGS_REQUEST;
                            break;
                        case 20:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_USER_SETTINGS_RESPONSE;
                            break;
                        case 21:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_USER_SETTINGS_REQUEST;
                            break;
                        case 22:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_USER_SETTINGS_RESPONSE;
                            break;
                        case 23:
                            messageType = caravan.protobuf.messages.MessageTypes.CREATE_MULTIPLAYER_MATCH_REQUEST;
                            break;
                        case 24:
                            messageType = caravan.protobuf.messages.MessageTypes.JOIN_MULTIPLAYER_MATCH_REQUEST;
                            break;
                        case 25:
                            messageType = caravan.protobuf.messages.MessageTypes.MULTIPLAYER_MATCH_STARTED_RESPONSE;
                            break;
                        case 26:
                            messageType = caravan.protobuf.messages.MessageTypes.CREATE_MULTIPLAYER_MATCH_RESPONSE;
                            break;
                        case 27:
                            messageType = caravan.protobuf.messages.MessageTypes.JOIN_MULTIPLAYER_MATCH_RESPONSE;
                            break;
                        case 28:
                            messageType = caravan.protobuf.messages.MessageTypes.MULTIPLAYER_QUEUE_IS_FULL_RESPONSE;
                            break;
                        case 29:
                            messageType = caravan.protobuf.messages.MessageTypes.MULTIPLAYER_JOIN_QUEUE_MESSAGE;
                            break;
                        case 30:
                            messageType = caravan.protobuf.messages.MessageTypes.MULTIPLAYER_QUEUE_JOINED_MESSAGE;
                            break;
                        case 31:
                            messageType = caravan.protobuf.messages.MessageTypes.MULTIPLAYER_QUEUE_LEFT_MESSAGE;
                            break;
                        case 32:
                            messageType = caravan.protobuf.messages.MessageTypes.CLIENT_NOT_UPDATED_MESSAGE;
                            break;
                        case 33:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_OTHER_USER_PROFILE_REQUEST;
                            break;
                        case 34:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_OTHER_USER_PROFILE_RESPONSE;
                            break;
                        case 35:
                            messageType = caravan.protobuf.messages.MessageTypes.LEAVE_GAME_MESSAGE;
                            break;
                        case 36:
                            messageType = caravan.protobuf.messages.MessageTypes.MULTIPLAYER_LEAVE_QUEUE_MESSAGE;
                            break;
                        case 37:
                            messageType = caravan.protobuf.messages.MessageTypes.BOT_LOGIN_REQUEST;
                            break;
                        case 38:
                            messageType = caravan.protobuf.messages.MessageTypes.BOT_LOGIN_RESPONSE;
                            break;
                        case 39:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_ALL_LEADERBOARDS_REQUEST;
                            break;
                        case 40:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_ALL_LEADERBOARDS_RESPONSE;
                            break;
                        case 41:
                            messageType = caravan.protobuf.messages.MessageTypes.IOS_LOGIN_REQUEST;
                            break;
                        case 42:
                            messageType = caravan.protobuf.messages.MessageTypes.IOS_LOGIN_RESPONSE;
                            break;
                        case 43:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_ALL_TEAMS_REQUEST;
                            break;
                        case 44:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_ALL_TEAMS_RESPONSE;
                            break;
                        case 45:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_USER_NAME_REQUEST;
                            break;
                        case 46:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_USER_NAME_RESPONSE;
                            break;
                        case 47:
                            messageType = caravan.protobuf.messages.MessageTypes.JOIN_TEAM_REQUEST;
                            break;
                        case 48:
                            messageType = caravan.protobuf.messages.MessageTypes.JOIN_TEAM_RESPONSE;
                            break;
                        case 49:
                            messageType = caravan.protobuf.messages.MessageTypes.CREATE_TEAM_REQUEST;
                            break;
                        case 50:
                            messageType = caravan.protobuf.messages.MessageTypes.CREATE_TEAM_RESPONSE;
                            break;
                        case 51:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_TEAM_NAME_REQUEST;
                            break;
                        case 52:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_TEAM_NAME_RESPONSE;
                            break;
                        case 53:
                            messageType = caravan.protobuf.messages.MessageTypes.REQUEST_CLIENT_ASSET;
                            break;
                        case 54:
                            messageType = caravan.protobuf.messages.MessageTypes.CLIENT_ASSET_REQUEST_RESULTS;
                            break;
                        case 55:
                            messageType = caravan.protobuf.messages.MessageTypes.CLIENT_ASSET;
                            break;
                        case 56:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_REQUEST;
                            break;
                        case 57:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_RESPONSE;
                            break;
                        case 58:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_PLAYERS_LEADERBOARD_REQUEST;
                            break;
                        case 59:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_PLAYERS_LEADERBOARD_RESPONSE;
                            break;
                        case 60:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_TEAM_LEADERBOARD_REQUEST;
                            break;
                        case 61:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_TEAM_LEADERBOARD_RESPONSE;
                            break;
                        case 62:
                            messageType = caravan.protobuf.messages.MessageTypes.BUY_TICKET_MESSAGE;
                            break;
                        case 63:
                            messageType = caravan.protobuf.messages.MessageTypes.BUY_TEAM_MESSAGE;
                            break;
                        case 64:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_INVENTORY_MESSAGE;
                            break;
                        case 65:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_INVENTORY_RESPONSE;
                            break;
                        case 66:
                            messageType = caravan.protobuf.messages.MessageTypes.CONSUME_INVENTORY_ITEM_MESSAGE;
                            break;
                        case 67:
                            messageType = caravan.protobuf.messages.MessageTypes.CONSUME_INVENTORY_ITEM_RESPONSE;
                            break;
                        case 68:
                            messageType = caravan.protobuf.messages.MessageTypes.STORE_SUBSCRIPTION_MESSAGE;
                            break;
                        case 69:
                            messageType = caravan.protobuf.messages.MessageTypes.STORE_SUBSCRIPTION_RESPONSE;
                            break;
                        case 70:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_NATIVE_CURRENCY_MESSAGE;
                            break;
                        case 71:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_NATIVE_CURRENCY_RESPONSE;
                            break;
                        case 72:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_TEAM_BALANCE_MESSAGE;
                            break;
                        case 73:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_TEAM_BALANCE_RESPONSE;
                            break;
                        case 74:
                            messageType = caravan.protobuf.messages.MessageTypes.STORE_PLAYER_PROGRESS_MESSAGE;
                            break;
                        case 75:
                            messageType = caravan.protobuf.messages.MessageTypes.STORE_PLAYER_PROGRESS_RESPONSE;
                            break;
                        case 76:
                            messageType = caravan.protobuf.messages.MessageTypes.RESTORE_PLAYER_PROGRESS_MESSAGE;
                            break;
                        case 77:
                            messageType = caravan.protobuf.messages.MessageTypes.RESTORE_PLAYER_PROGRESS_RESPONSE;
                            break;
                        case 78:
                            messageType = caravan.protobuf.messages.MessageTypes.OPEN_CACHE_MESSAGE;
                            break;
                        case 79:
                            messageType = caravan.protobuf.messages.MessageTypes.OPEN_CACHE_MESSAGE_RESPONSE;
                            break;
                        case 80:
                            messageType = caravan.protobuf.messages.MessageTypes.FEEDBACK_MESSAGE;
                            break;
                        case 81:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_EVENTS_REQUEST;
                            break;
                        case 82:
                            messageType = caravan.protobuf.messages.MessageTypes.GET_EVENTS_RESPONSE;
                            break;
                        case 83:
                            messageType = caravan.protobuf.messages.MessageTypes.REWARD_INFORMATION;
                            break;
                        case 84:
                            messageType = caravan.protobuf.messages.MessageTypes.REMOVE_USER_ACCOUNT_MESSAGE;
                            break;
                        case 85:
                            messageType = caravan.protobuf.messages.MessageTypes.REMOVE_USER_ACCOUNT_RESPONSE;
                            break;
                        case 86:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_ACCOUNT_LANGUAGE_MESSAGE;
                            break;
                        case 87:
                            messageType = caravan.protobuf.messages.MessageTypes.SET_ACCOUNT_LANGUAGE_RESPONSE;
                            break;
                        // After 88 the mapping goes straight to 91. Raw values 89 and 90 have no
                        // case, so they fall to the default branch and throw like any other
                        // unlisted number.
                        case 88:
                            messageType = caravan.protobuf.messages.MessageTypes.FB_LEADERBOARD_REQUEST;
                            break;
                        case 91:
                            messageType = caravan.protobuf.messages.MessageTypes.HEARTBEAT_MESSAGE;
                            break;
                        case 92:
                            messageType = caravan.protobuf.messages.MessageTypes.CURRENCY_TRANSFORMATION_FAILED_MESSAGE;
                            break;
                        default:
                            // Any unlisted value, including a negative one, such as 89 or 200, is
                            // passed to ThrowEnumException with the MessageTypes type. The reader
                            // throws there, so the assignment of type below is not reached with a
                            // default value.
                            source.ThrowEnumException(typeof(caravan.protobuf.messages.MessageTypes), rawValue);
                            break;
                    }
                    // Only set when field 1 is present. A message without field 1 leaves type as
                    // it was on the instance passed in, or as the new object's default.
                    instance.type = messageType;
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GenericMessage(), source);
                    // The current data array is handed to AppendBytes together with the reader,
                    // and its result replaces the field only when it is non-null. A null result
                    // leaves the existing payload in place.
                    byte[] data = global::ProtoBuf.ProtoReader.AppendBytes(instance.data, source);
                    if (data != null) instance.data = data;
                    break;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GenericMessage(), source);
                    // The id is read as a plain 32-bit varint. As with the other scalar fields, a
                    // repeated occurrence overwrites the earlier value.
                    instance.id = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GenericMessage(), source);
                    // Maps the wire integer onto ResultCodes in the same explicit way as field 1.
                    // Zero maps to OK, so a result code written as 0 still decodes here.
                    switch (rawValue = source.ReadInt32()) {
                        case 0:
                            resultCode = caravan.protobuf.messages.ResultCodes.OK;
                            break;
                        case 1:
                            resultCode = caravan.protobuf.messages.ResultCodes.INVALID_USER_ID;
                            break;
                        case 2:
                            resultCode = caravan.protobuf.messages.ResultCodes.INVALID_API_KEY;
                            break;
                        case 3:
                            resultCode = caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED;
                            break;
                        case 4:
                            resultCode = caravan.protobuf.messages.ResultCodes.INVALID_PARAMETERS;
                            break;
                        case 5:
                            resultCode = caravan.protobuf.messages.ResultCodes.INVALID_FB_TOKEN;
                            break;
                        case 6:
                            resultCode = caravan.protobuf.messages.ResultCodes.LOCKED;
                            break;
                        case 7:
                            resultCode = caravan.protobuf.messages.ResultCodes.RESERVED;
                            break;
                        case 8:
                            resultCode = caravan.protobuf.messages.ResultCodes.ACCOUNT_BANNED_PERMANENTLY;
                            break;
                        case 9:
                            resultCode = caravan.protobuf.messages.ResultCodes.RESERVED2;
                            break;
                        // Values outside 0 through 9 are rejected with an exception naming
                        // ResultCodes, so an unknown code from a newer peer fails the whole read
                        // instead of being kept.
                        default:
                            source.ThrowEnumException(typeof(caravan.protobuf.messages.ResultCodes), rawValue);
                            break;
                    }
                    // Assigned only when field 4 was present, so an absent result code leaves the
                    // field untouched on a reused instance.
                    instance.resultCode = resultCode;
                    break;
                // An unrecognised field number is not an error. Its raw content is stored on the
                // instance as extension data, so a later Write of the same object can emit it
                // again.
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GenericMessage(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers an empty message with no fields. The caller still receives a non-null instance,
        // registered with the reader in the same way as one created inside the loop.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GenericMessage(), source);
        return instance;
    }
    /// <summary>
    /// Writes the four leaderboard sub-messages as fields 1 to 4 and the name string as field 5.
    /// Fields that are null are skipped entirely, so an absent leaderboard produces no bytes.
    /// </summary>
    private static void Write(caravan.protobuf.messages.GetAllLeaderboardsResponseMessage instance, global::ProtoBuf.ProtoWriter dest) {
        // The exact-type check makes a derived object fail through ThrowUnexpectedSubtype before
        // any bytes are written. This keeps a subclass from being encoded silently as its base
        // type.
        if (instance.GetType() != typeof(caravan.protobuf.messages.GetAllLeaderboardsResponseMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GetAllLeaderboardsResponseMessage), instance.GetType());

        if (instance.globalTeamLeaderboard != null) {
            // WireType.String marks the field as length-delimited, which protobuf uses for nested
            // messages as well as strings and bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed region for the nested message and returns a
            // token. That same token must be passed to EndSubItem after the nested Write so the
            // writer can close the right region and settle its length.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.globalTeamLeaderboard, dest);
            // Overload resolution picks the Write for the field's type,
            // GetTeamLeaderboardResponseMessage. The nested call writes into the same writer
            // between the StartSubItem and EndSubItem calls.
            Write(instance.globalTeamLeaderboard, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.localTeamLeaderboard != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.localTeamLeaderboard, dest);
            Write(instance.localTeamLeaderboard, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Fields 3 and 4 carry the player leaderboards. These are
        // GetPlayersLeaderboardResponseMessage, so they dispatch to a different Write overload
        // than the team fields 1 and 2.
        if (instance.globalPlayerLeaderboard != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.globalPlayerLeaderboard, dest);
            Write(instance.globalPlayerLeaderboard, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.localPlayerLeaderboard != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.localPlayerLeaderboard, dest);
            Write(instance.localPlayerLeaderboard, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Field 5 is written only when nativeName is non-null. An empty string is still written,
        // as a zero-length field.
        if (instance.nativeName != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(instance.nativeName, dest);
        }
        // Extension data collected by Read is emitted after all known fields, so unknown fields
        // survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the counterpart of the Write above. Nested leaderboards are decoded by passing the
    /// current member value into the matching Read, so a repeated occurrence of a field merges into
    /// the existing object instead of replacing it.
    /// </summary>
    private static caravan.protobuf.messages.GetAllLeaderboardsResponseMessage Read(caravan.protobuf.messages.GetAllLeaderboardsResponseMessage instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
                    // Each nested message must sit between StartSubItem and EndSubItem with the
                    // matching token. The nested Read then sees only that message's bytes and
                    // stops at its end.
                    var token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing instance.globalTeamLeaderboard, which may be null, lets the nested
                    // Read either merge into the existing object or create a fresh one.
                    caravan.protobuf.messages.GetTeamLeaderboardResponseMessage globalTeam = Read(instance.globalTeamLeaderboard, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    // The result is stored only when non-null. The nested Read always returns an
                    // instance, so in practice the field ends up holding whatever was read or
                    // merged.
                    if (globalTeam != null) instance.globalTeamLeaderboard = globalTeam;
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
                    // Field 2 follows the same pattern as field 1, with the local team leaderboard
                    // as the merge target.
                    var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.GetTeamLeaderboardResponseMessage localTeam = Read(instance.localTeamLeaderboard, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if (localTeam != null) instance.localTeamLeaderboard = localTeam;
                    break;
                case 3:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
                    // Fields 3 and 4 call the Read overload for
                    // GetPlayersLeaderboardResponseMessage, following the same sub-item pattern.
                    var token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.GetPlayersLeaderboardResponseMessage globalPlayers = Read(instance.globalPlayerLeaderboard, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    if (globalPlayers != null) instance.globalPlayerLeaderboard = globalPlayers;
                    break;
                case 4:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
                    var token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    caravan.protobuf.messages.GetPlayersLeaderboardResponseMessage localPlayers = Read(instance.localPlayerLeaderboard, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    if (localPlayers != null) instance.localPlayerLeaderboard = localPlayers;
                    break;
                case 5:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
                    // A string field present on the wire replaces any earlier value. A non-null
                    // check guards the assignment so a null result does not clear it.
                    string nativeName = source.ReadString();
                    if (nativeName != null) instance.nativeName = nativeName;
                    break;
                // Unknown field numbers are kept as extension data here too, matching what the
                // Write above appends at its end.
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty payload still yields an instance, so callers of this Read never receive null.
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetAllLeaderboardsResponseMessage(), source);
        return instance;
    }
    /// <summary>
    /// Writes the asset list as repeated field 1 and the server time as field 2. Every list element
    /// becomes its own length-delimited entry, each with its own field header.
    /// </summary>
    private static void Write(caravan.protobuf.messages.GetClientAssetsResponseMessage instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.GetClientAssetsResponseMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GetClientAssetsResponseMessage), instance.GetType());

        if (instance.assets != null) {
            // Every element gets its own header and sub-item. Three assets therefore produce three
            // separate field-1 entries, not one packed block.
            foreach (caravan.protobuf.messages.ClientAssetMetaData assets in instance.assets) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(assets, dest);
                Write(assets, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // A serverTime of 0 equals the default and is not written. A reader therefore cannot tell
        // an explicit 0 from a missing value, and on decode the field keeps its prior value.
        if (instance.serverTime != default(long)) {
            // WireType.Variant with WriteInt64 encodes the long as a varint. Negative values still
            // go through and take the full ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(instance.serverTime, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes repeated field 1 into ClientAssetMetaData items and field 2 into serverTime. As in
    /// the other readers, it allocates its instance lazily and keeps unknown fields as extension
    /// data.
    /// </summary>
    private static caravan.protobuf.messages.GetClientAssetsResponseMessage Read(caravan.protobuf.messages.GetClientAssetsResponseMessage instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
                    // Works on the instance's current list, or a new one if that list is null.
                    // Items are appended, so an existing list is extended rather than cleared.
                    var oldList1 = instance.assets ?? new global::System.Collections.Generic.List<caravan.protobuf.messages.ClientAssetMetaData>();
                    // Records the field number of the run being read. TryReadFieldHeader below
                    // then only continues while the next header carries the same number.
                    int field1 = source.FieldNumber;
                    // The loop reads one item per pass. TryReadFieldHeader consumes the next
                    // header only if it matches field1, so consecutive asset entries are read
                    // together, and a different field ends the loop without being consumed.
                    do {
                        var token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so every item is a new
                        // ClientAssetMetaData object and not a merge into a previous one.
                        caravan.protobuf.messages.ClientAssetMetaData item1 = Read((caravan.protobuf.messages.ClientAssetMetaData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        // Items are added in wire order, so the list order matches the order the
                        // writer emitted them.
                        oldList1.Add(item1);
                    } while (source.TryReadFieldHeader(field1));
                    break;
                case 2:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
                    // A present serverTime overwrites the current value. If field 2 is absent, the
                    // value passed in is kept, which for a new instance is the long default of 0.
                    instance.serverTime = source.ReadInt64();
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetClientAssetsResponseMessage(), source);
        return instance;
    }
    /// <summary>
    /// Writes the events list as repeated field 1, one length-delimited sub-message per EventData.
    /// The method then appends any stored extension data.
    /// </summary>
    private static void Write(caravan.protobuf.messages.GetEventsResponseMessage instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.GetEventsResponseMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GetEventsResponseMessage), instance.GetType());

        // A null events list writes nothing. An empty list also writes nothing, because the loop
        // has no elements to emit.
        if (instance.events != null) {
            foreach (caravan.protobuf.messages.EventData events in instance.events) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(events, dest);
                Write(events, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads repeated field 1 into EventData items using the same run-based loop as the client
    /// assets reader. Everything else is kept as extension data.
    /// </summary>
    private static caravan.protobuf.messages.GetEventsResponseMessage Read(caravan.protobuf.messages.GetEventsResponseMessage instance, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetEventsResponseMessage(), source);
                    // Items are appended to the current events list, or to a new list if none
                    // exists. Each item is read into a new EventData because the target passed in
                    // is null.
                    var oldList1 = instance.events ?? new global::System.Collections.Generic.List<caravan.protobuf.messages.EventData>();
                    int field1 = source.FieldNumber;
                    do {
                        var token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        caravan.protobuf.messages.EventData item1 = Read((caravan.protobuf.messages.EventData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        oldList1.Add(item1);
                    } while (source.TryReadFieldHeader(field1));
                    break;
                default:
                    if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetEventsResponseMessage(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new caravan.protobuf.messages.GetEventsResponseMessage(), source);
        return instance;
    }
    /// <summary>
    /// Writes the Facebook id list as repeated string field 1, one field header per id. Extension
    /// data is appended after the list.
    /// </summary>
    private static void Write(caravan.protobuf.messages.GetFacebookLeaderboardMessage instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(caravan.protobuf.messages.GetFacebookLeaderboardMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.GetFacebookLeaderboardMessage), instance.GetType());

        if (instance.facebookIdList != null) {
            // Each id is written as a separate length-delimited string, in list order. A list of
            // two ids produces two field-1 entries on the wire.
            foreach (string facebookIdList in instance.facebookIdList) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(facebookIdList, dest);
            }
        }
        // Re-emits any unknown fields kept from an earlier Read of this object, after the known
        // field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore 1591, 0612, 3021
