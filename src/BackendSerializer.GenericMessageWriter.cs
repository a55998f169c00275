using System;
using ProtoBuf;
using ProtoBuf.Meta;
using caravan.protobuf.messages;




public sealed partial class BackendSerializer : TypeModel
{
    /// <summary>
    /// Writes a GenericMessage as up to four fields: type (1), data (2), id (3) and resultCode (4),
    /// followed by any kept unknown fields. Only type is always written; the others are left off
    /// when null, zero or OK.
    /// </summary>
    private static void Write(caravan.protobuf.messages.GenericMessage
      message, ProtoWriter writer)
    {
        // Only the exact GenericMessage type is accepted. A subclass throws instead of going out
        // with just these fields.
        if (message.GetType() != typeof(caravan.protobuf.messages
          .GenericMessage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages
              .GenericMessage), message.GetType());
        }

        caravan.protobuf.messages.MessageTypes type = message.type;
        // The type header is written before the switch. Because of that, ILLEGAL still goes out,
        // as 8 then 0, and a value that reaches the default throw does so after this header is
        // already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Wire numbers come from this table, not from the numeric values of MessageTypes.
        // Renumbering the enum leaves the output unchanged, but a new member needs a case here or
        // writing it throws. For example, LOGIN_REQUEST goes out as the two bytes 8, 6.
        switch (type)
        {
            case caravan.protobuf.messages.MessageTypes.ILLEGAL:
                ProtoWriter.WriteInt32(0, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.DUMMY_MESSAGE:
                ProtoWriter.WriteInt32(1, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.ERROR_RESPONSE:
                ProtoWriter.WriteInt32(2, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SUCCESS_RESPONSE:
                ProtoWriter.WriteInt32(3, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_UPDATE_MESSAGE_SETTINGS_REQUEST:
                ProtoWriter.WriteInt32(4, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_UPDATE_MESSAGE_SETTINGS_RESPONSE:
                ProtoWriter.WriteInt32(5, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.LOGIN_REQUEST:
                ProtoWriter.WriteInt32(6, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.LOGIN_RESPONSE:
                ProtoWriter.WriteInt32(7, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.EXISTING_LOGIN_REQUEST:
                ProtoWriter.WriteInt32(8, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.EXISTING_LOGIN_RESPONSE:
                ProtoWriter.WriteInt32(9, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.LOADING_COMPLETE_MESSAGE:
                ProtoWriter.WriteInt32(10, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.PING_REQUEST:
                ProtoWriter.WriteInt32(11, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.PING_RESPONSE:
                ProtoWriter.WriteInt32(12, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CLIENT_NOT_IN_GAME_MESSAGE:
                ProtoWriter.WriteInt32(13, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.EXIT_GAME_MESSAGE:
                ProtoWriter.WriteInt32(14, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.FB_LOGIN_REQUEST:
                ProtoWriter.WriteInt32(15, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.FB_LOGIN_RESPONSE:
                ProtoWriter.WriteInt32(16, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_REQUEST:
                ProtoWriter.WriteInt32(17, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_LEADERBOARD_RESPONSE:
                ProtoWriter.WriteInt32(18, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_USER_SETTINGS_REQUEST:
                ProtoWriter.WriteInt32(19, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_USER_SETTINGS_RESPONSE:
                ProtoWriter.WriteInt32(20, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_USER_SETTINGS_REQUEST:
                ProtoWriter.WriteInt32(21, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_USER_SETTINGS_RESPONSE:
                ProtoWriter.WriteInt32(22, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CREATE_MULTIPLAYER_MATCH_REQUEST:
                ProtoWriter.WriteInt32(23, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.JOIN_MULTIPLAYER_MATCH_REQUEST:
                ProtoWriter.WriteInt32(24, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MULTIPLAYER_MATCH_STARTED_RESPONSE:
                ProtoWriter.WriteInt32(25, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CREATE_MULTIPLAYER_MATCH_RESPONSE:
                ProtoWriter.WriteInt32(26, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.JOIN_MULTIPLAYER_MATCH_RESPONSE:
                ProtoWriter.WriteInt32(27, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MULTIPLAYER_QUEUE_IS_FULL_RESPONSE:
                ProtoWriter.WriteInt32(28, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MULTIPLAYER_JOIN_QUEUE_MESSAGE:
                ProtoWriter.WriteInt32(29, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MULTIPLAYER_QUEUE_JOINED_MESSAGE:
                ProtoWriter.WriteInt32(30, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MULTIPLAYER_QUEUE_LEFT_MESSAGE:
                ProtoWriter.WriteInt32(31, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CLIENT_NOT_UPDATED_MESSAGE:
                ProtoWriter.WriteInt32(32, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_OTHER_USER_PROFILE_REQUEST:
                ProtoWriter.WriteInt32(33, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_OTHER_USER_PROFILE_RESPONSE:
                ProtoWriter.WriteInt32(34, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.LEAVE_GAME_MESSAGE:
                ProtoWriter.WriteInt32(35, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.MULTIPLAYER_LEAVE_QUEUE_MESSAGE:
                ProtoWriter.WriteInt32(36, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.BOT_LOGIN_REQUEST:
                ProtoWriter.WriteInt32(37, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.BOT_LOGIN_RESPONSE:
                ProtoWriter.WriteInt32(38, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_ALL_LEADERBOARDS_REQUEST:
                ProtoWriter.WriteInt32(39, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_ALL_LEADERBOARDS_RESPONSE:
                ProtoWriter.WriteInt32(40, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.IOS_LOGIN_REQUEST:
                ProtoWriter.WriteInt32(41, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.IOS_LOGIN_RESPONSE:
                ProtoWriter.WriteInt32(42, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_ALL_TEAMS_REQUEST:
                ProtoWriter.WriteInt32(43, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_ALL_TEAMS_RESPONSE:
                ProtoWriter.WriteInt32(44, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_USER_NAME_REQUEST:
                ProtoWriter.WriteInt32(45, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_USER_NAME_RESPONSE:
                ProtoWriter.WriteInt32(46, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.JOIN_TEAM_REQUEST:
                ProtoWriter.WriteInt32(47, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.JOIN_TEAM_RESPONSE:
                ProtoWriter.WriteInt32(48, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CREATE_TEAM_REQUEST:
                ProtoWriter.WriteInt32(49, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CREATE_TEAM_RESPONSE:
                ProtoWriter.WriteInt32(50, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_TEAM_NAME_REQUEST:
                ProtoWriter.WriteInt32(51, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_TEAM_NAME_RESPONSE:
                ProtoWriter.WriteInt32(52, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.REQUEST_CLIENT_ASSET:
                ProtoWriter.WriteInt32(53, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CLIENT_ASSET_REQUEST_RESULTS:
                ProtoWriter.WriteInt32(54, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CLIENT_ASSET:
                ProtoWriter.WriteInt32(55, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_REQUEST:
                ProtoWriter.WriteInt32(56, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_CLIENT_ASSETS_RESPONSE:
                ProtoWriter.WriteInt32(57, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_PLAYERS_LEADERBOARD_REQUEST:
                ProtoWriter.WriteInt32(58, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_PLAYERS_LEADERBOARD_RESPONSE:
                ProtoWriter.WriteInt32(59, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_TEAM_LEADERBOARD_REQUEST:
                ProtoWriter.WriteInt32(60, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_TEAM_LEADERBOARD_RESPONSE:
                ProtoWriter.WriteInt32(61, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.BUY_TICKET_MESSAGE:
                ProtoWriter.WriteInt32(62, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.BUY_TEAM_MESSAGE:
                ProtoWriter.WriteInt32(63, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_INVENTORY_MESSAGE:
                ProtoWriter.WriteInt32(64, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_INVENTORY_RESPONSE:
                ProtoWriter.WriteInt32(65, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CONSUME_INVENTORY_ITEM_MESSAGE:
                ProtoWriter.WriteInt32(66, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CONSUME_INVENTORY_ITEM_RESPONSE:
                ProtoWriter.WriteInt32(67, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.STORE_SUBSCRIPTION_MESSAGE:
                ProtoWriter.WriteInt32(68, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.STORE_SUBSCRIPTION_RESPONSE:
                ProtoWriter.WriteInt32(69, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_NATIVE_CURRENCY_MESSAGE:
                ProtoWriter.WriteInt32(70, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_NATIVE_CURRENCY_RESPONSE:
                ProtoWriter.WriteInt32(71, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_TEAM_BALANCE_MESSAGE:
                ProtoWriter.WriteInt32(72, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_TEAM_BALANCE_RESPONSE:
                ProtoWriter.WriteInt32(73, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.STORE_PLAYER_PROGRESS_MESSAGE:
                ProtoWriter.WriteInt32(74, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.STORE_PLAYER_PROGRESS_RESPONSE:
                ProtoWriter.WriteInt32(75, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.RESTORE_PLAYER_PROGRESS_MESSAGE:
                ProtoWriter.WriteInt32(76, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.RESTORE_PLAYER_PROGRESS_RESPONSE:
                ProtoWriter.WriteInt32(77, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.OPEN_CACHE_MESSAGE:
                ProtoWriter.WriteInt32(78, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.OPEN_CACHE_MESSAGE_RESPONSE:
                ProtoWriter.WriteInt32(79, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.FEEDBACK_MESSAGE:
                ProtoWriter.WriteInt32(80, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_EVENTS_REQUEST:
                ProtoWriter.WriteInt32(81, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.GET_EVENTS_RESPONSE:
                ProtoWriter.WriteInt32(82, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.REWARD_INFORMATION:
                ProtoWriter.WriteInt32(83, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.REMOVE_USER_ACCOUNT_MESSAGE:
                ProtoWriter.WriteInt32(84, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.REMOVE_USER_ACCOUNT_RESPONSE:
                ProtoWriter.WriteInt32(85, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_ACCOUNT_LANGUAGE_MESSAGE:
                ProtoWriter.WriteInt32(86, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.SET_ACCOUNT_LANGUAGE_RESPONSE:
                ProtoWriter.WriteInt32(87, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.FB_LEADERBOARD_REQUEST:
                ProtoWriter.WriteInt32(88, writer);
                break;

            // The table jumps from 88 to 91, so no member is ever written as 89 or 90.
            case caravan.protobuf.messages.MessageTypes.HEARTBEAT_MESSAGE:
                ProtoWriter.WriteInt32(91, writer);
                break;

            case caravan.protobuf.messages.MessageTypes.CURRENCY_TRANSFORMATION_FAILED_MESSAGE:
                ProtoWriter.WriteInt32(92, writer);
                break;

            // Any value without a case, such as an integer cast to MessageTypes, ends up here and
            // throws.
            default:
                ProtoWriter.ThrowEnumException(writer, type);
                break;
        }
        // Data is skipped only when null. An empty array is still written as header 18 ((2 << 3) |
        // 2) plus length 0. A 3-byte array costs 1 + 1 + 3 = 5 bytes.
        var data = message.data;
        if (data != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(data, writer);
        }

        // A zero id is left off, so on the wire it matches an absent field 3. Negative ids are
        // written as 64-bit varints, so an id of -1 costs a one-byte header (24) plus ten bytes.
        int id = message.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }

        caravan.protobuf.messages.ResultCodes resultCode = message.resultCode;
        // OK is not written, so a successful message carries no field 4 at all.
        if (resultCode != caravan.protobuf.messages.ResultCodes.OK)
        {
            // As with type, the header (32) is written before the switch, so the default throw
            // happens after it is already in the output.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (resultCode)
            {
                case caravan.protobuf.messages.ResultCodes.OK:
                    ProtoWriter.WriteInt32(0, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes.INVALID_USER_ID:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.INVALID_API_KEY:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.ACCOUNT_BANNED:
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.INVALID_PARAMETERS:
                    ProtoWriter.WriteInt32(4, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .INVALID_FB_TOKEN:
                    ProtoWriter.WriteInt32(5, writer);
                    break;

                case caravan.protobuf.messages
                  .ResultCodes.LOCKED:
                    ProtoWriter.WriteInt32(6, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .RESERVED:
                    ProtoWriter.WriteInt32(7, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .ACCOUNT_BANNED_PERMANENTLY:
                    ProtoWriter.WriteInt32(8, writer);
                    break;

                case caravan.protobuf.messages.ResultCodes
                  .RESERVED2:
                    ProtoWriter.WriteInt32(9, writer);
                    break;

                // Any ResultCodes value with no case above, such as a cast integer, throws here.
                default:
                    ProtoWriter.ThrowEnumException(writer, resultCode);
                    break;
            }
        }

        // Unknown fields kept from an earlier Read are written after the four known ones, so a
        // message that is read and written again still carries them.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
