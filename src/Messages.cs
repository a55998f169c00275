// The message classes and enums of the backend protocol, written and read by BackendSerializer.
// Each class holds exactly the members that its Write and Read methods use. The classes derive
// from ProtoBuf.Extensible, so fields unknown to a reader survive a read and a write.
// Repeated members are get-only lists that start empty, so they are never null: each Read adds its
// entries to the list it gets from the member and never sets one.
using System.Collections.Generic;
using ProtoBuf;

namespace caravan.protobuf.messages
{
    /// <summary>
    /// Holds a single string; autoLoginId is null in a new instance until a caller sets it, as for
    /// every string property in this file.
    /// </summary>
    public class AutoLoginIdMessage : Extensible
    {
        public string autoLoginId { get; set; }
    }

    /// <summary>
    /// status is a plain int rather than one of this namespace's enums, so any int value fits; it
    /// is 0 until set.
    /// </summary>
    public class AutoLoginIdResponseMessage : Extensible
    {
        public int status { get; set; }
    }

    public class ChangeNicknameMessage : Extensible
    {
        public string nickname { get; set; }
    }

    /// <summary>
    /// error is a plain int that starts at 0; CreateSocialUserResponseMessage has the same shape.
    /// </summary>
    public class ChangeNicknameResponseMessage : Extensible
    {
        public int error { get; set; }
    }

    /// <summary>
    /// Nested as chests in SyncChestMessage, SyncFullMessage and SyncFullResponseMessage; toonChest
    /// starts at 0.
    /// </summary>
    public class ChestMetaData : Extensible
    {
        public int toonChest { get; set; }
    }

    public class ClClaimMessage : Extensible
    {
        /// <summary>
        /// ClId is an int here and in ClJoinMessage, ClStatusResponseMessage and
        /// ClSyncLevelMessage, while SyncFullMessage.clId is a long.
        /// </summary>
        public int ClId { get; set; }
    }

    public class ClClaimResponseMessage : Extensible
    {
        public int success { get; set; }
    }

    public class ClGetLeaderboardMessage : Extensible
    {
        /// <summary>
        /// The Cl classes hold groupId as an int (also ClLeaderboard and ClStatusMessage); the St
        /// and Tt classes use long.
        /// </summary>
        public int groupId { get; set; }
    }

    public class ClGetLeaderboardResponseMessage : Extensible
    {
        /// <summary>
        /// Null until set. ClLeaderboard is nested in four response classes: this one,
        /// ClJoinResponseMessage, ClStatusResponseMessage and ClSyncLevelResponseMessage.
        /// </summary>
        public ClLeaderboard leaderboard { get; set; }
    }

    /// <summary>
    /// Used as the element type of GetClientAssetsResponseMessage.assets; all three members are
    /// strings.
    /// </summary>
    public class ClientAssetMetaData : Extensible
    {
        public string name { get; set; }
        public string url { get; set; }
        public string meta { get; set; }
    }

    /// <summary>
    /// Six int members, each 0 until set; nested as clientInfo in GetInfoResponseMessage and
    /// GetServerInfoResponseMessage.
    /// </summary>
    public class ClientInfo : Extensible
    {
        public int clientVersion { get; set; }
        public int maxLevel { get; set; }
        public int forceMinAndroidVersion { get; set; }
        public int forceMinIOSVersion { get; set; }
        public int forceMinAmazonVersion { get; set; }
        public int syncInventoryInterval { get; set; }
    }

    public class ClJoinMessage : Extensible
    {
        public int ClId { get; set; }
        public string nickname { get; set; }
    }

    public class ClJoinResponseMessage : Extensible
    {
        /// <summary>
        /// A new instance has status OK, because OK is the enum's 0 value.
        /// </summary>
        public ClJoinStatusType status { get; set; }
        public ClLeaderboard leaderboard { get; set; }
    }

    /// <summary>
    /// Has the same four names and values as ClStatusType, but the two are separate types, so
    /// moving a value from one to the other needs a cast. As with any C# enum, a property of this
    /// type can also hold an int with no name, such as (ClJoinStatusType)7.
    /// </summary>
    public enum ClJoinStatusType
    {
        OK = 0,
        FULL = 1,
        TIMEOFF = 2,
        WAITING = 3
    }

    public class ClLeaderboard : Extensible
    {
        public int groupId { get; set; }
        /// <summary>
        /// Because the property has no setter it cannot be replaced, but an object initializer can
        /// still fill it with collection syntax (members = { ... }), which calls Add; the tests use
        /// Add directly.
        /// </summary>
        public List<ClMember> members { get; } = new List<ClMember>();
    }

    public class ClMember : Extensible
    {
        /// <summary>
        /// id is a string, while ClUserScoresMessage.idList holds longs, so ids move between the
        /// two only through a conversion. enterDate is a long.
        /// </summary>
        public string id { get; set; }
        public string nickname { get; set; }
        public int score { get; set; }
        public long enterDate { get; set; }
        public int segment { get; set; }
    }

    public class ClStatusMessage : Extensible
    {
        public int maxLevel { get; set; }
        public int groupId { get; set; }
    }

    public class ClStatusResponseMessage : Extensible
    {
        /// <summary>
        /// Typed as ClStatusType, not ClJoinStatusType; it defaults to OK (0).
        /// </summary>
        public ClStatusType status { get; set; }
        public int ClId { get; set; }
        /// <summary>
        /// duration is a long, while levels and rewards below are plain strings.
        /// </summary>
        public long duration { get; set; }
        public ClLeaderboard leaderboard { get; set; }
        public string levels { get; set; }
        public string rewards { get; set; }
    }

    public enum ClStatusType
    {
        OK = 0,
        FULL = 1,
        TIMEOFF = 2,
        WAITING = 3
    }

    public class ClSyncLevelMessage : Extensible
    {
        /// <summary>
        /// All four members are ints and start at 0.
        /// </summary>
        public int index { get; set; }
        public int levelId { get; set; }
        public int ClId { get; set; }
        public int star { get; set; }
    }

    public class ClSyncLevelResponseMessage : Extensible
    {
        public ClLeaderboard leaderboard { get; set; }
    }

    public class ClUserScoresMessage : Extensible
    {
        /// <summary>
        /// The list's element type is long, not string as in ClMember.id.
        /// </summary>
        public List<long> idList { get; } = new List<long>();
    }

    public class ClUserScoresResponseMessage : Extensible
    {
        /// <summary>
        /// Holds ClMember entries, the same element type as ClLeaderboard.members.
        /// </summary>
        public List<ClMember> member { get; } = new List<ClMember>();
    }

    public class ConsentAddMessage : Extensible
    {
        /// <summary>
        /// Both members are longs.
        /// </summary>
        public long timestamp { get; set; }
        public long userId { get; set; }
    }

    public class ConsentAddResponseMessage : Extensible
    {
        public long userId { get; set; }
    }

    public class CreateSocialUserMessage : Extensible
    {
        public string nickname { get; set; }
    }

    public class CreateSocialUserResponseMessage : Extensible
    {
        public int error { get; set; }
    }

    public class DailyClaimMessage : Extensible
    {
        /// <summary>
        /// duration is a long here, as in EventData and ClStatusResponseMessage.
        /// </summary>
        public long duration { get; set; }
    }

    public class DailyClaimResponseMessage : Extensible
    {
        public int success { get; set; }
        public int dailyBonus { get; set; }
    }

    /// <summary>
    /// Element type of GetEventsResponseMessage.events. id and duration are longs, data is a
    /// string, and the remaining seven members are ints.
    /// </summary>
    public class EventData : Extensible
    {
        public long id { get; set; }
        public int type { get; set; }
        public long duration { get; set; }
        public int minLevel { get; set; }
        public int maxLevel { get; set; }
        public int filter { get; set; }
        public string data { get; set; }
        public int version { get; set; }
        public int minClientVersion { get; set; }
        public int maxClientVersion { get; set; }
    }

    public class FacebookConnectMessage : Extensible
    {
        public string fbToken { get; set; }
        public string autoLoginId { get; set; }
    }

    public class FacebookConnectResponseMessage : Extensible
    {
        /// <summary>
        /// Null until set; the same UserMetaData type also appears in Request and
        /// LoginResponseMessage.
        /// </summary>
        public UserMetaData user { get; set; }
        /// <summary>
        /// newFBUser and consentAccepted are ints, not bools, so values other than 0 and 1 fit.
        /// </summary>
        public int newFBUser { get; set; }
        public int consentAccepted { get; set; }
    }

    /// <summary>
    /// Eight members; all are ints except facebookId, badge, teamName and nickname, which are
    /// strings.
    /// </summary>
    public class FacebookLeaderboardEntry : Extensible
    {
        public string facebookId { get; set; }
        public int level { get; set; }
        public int teamId { get; set; }
        public string badge { get; set; }
        public int score { get; set; }
        public string teamName { get; set; }
        public string nickname { get; set; }
        public int clScore { get; set; }
    }

    /// <summary>
    /// Element type of both GetFriendsScoresResponseMessage.scores and
    /// FriendsLatestLevelsResponseMessage.latestLevels.
    /// </summary>
    public class FriendScore : Extensible
    {
        public string facebookId { get; set; }
        public int score { get; set; }
    }

    public class FriendsLatestLevelsMessage : Extensible
    {
        /// <summary>
        /// A list of strings; GetFacebookLeaderboardMessage, GetFriendsScoresMessage and
        /// LifeSentMessage hold id lists of the same element type.
        /// </summary>
        public List<string> fbIdList { get; } = new List<string>();
    }

    public class FriendsLatestLevelsResponseMessage : Extensible
    {
        public List<FriendScore> latestLevels { get; } = new List<FriendScore>();
    }

    /// <summary>
    /// One entry of a Request or Response. type says which message class the bytes in data encode.
    /// Program.cs and the tests write the inner message to bytes first and, after reading, decode
    /// data with the class that matches type. Nothing in this class links the two members, so a
    /// type that does not match the bytes still compiles and is only detected when data is decoded.
    /// </summary>
    public class GenericMessage : Extensible
    {
        /// <summary>
        /// Defaults to ILLEGAL (0) when never set.
        /// </summary>
        public MessageTypes type { get; set; }
        /// <summary>
        /// Stays null when an entry has no payload, as with the PING_REQUEST entry in the tests;
        /// readers of data have to allow for that.
        /// </summary>
        public byte[] data { get; set; }
        public int id { get; set; }
        /// <summary>
        /// Defaults to OK (0), separate from the envelope-level Response.resultCode.
        /// </summary>
        public ResultCodes resultCode { get; set; }
    }

    /// <summary>
    /// The global and local fields share types, so one response instance can fill both, as the
    /// tests do.
    /// </summary>
    public class GetAllLeaderboardsResponseMessage : Extensible
    {
        public GetTeamLeaderboardResponseMessage globalTeamLeaderboard { get; set; }
        public GetTeamLeaderboardResponseMessage localTeamLeaderboard { get; set; }
        public GetPlayersLeaderboardResponseMessage globalPlayerLeaderboard { get; set; }
        public GetPlayersLeaderboardResponseMessage localPlayerLeaderboard { get; set; }
        public string nativeName { get; set; }
    }

    public class GetClientAssetsResponseMessage : Extensible
    {
        /// <summary>
        /// serverTime, below, is a long set alongside the asset list.
        /// </summary>
        public List<ClientAssetMetaData> assets { get; } = new List<ClientAssetMetaData>();
        public long serverTime { get; set; }
    }

    public class GetEventsResponseMessage : Extensible
    {
        public List<EventData> events { get; } = new List<EventData>();
    }

    public class GetFacebookLeaderboardMessage : Extensible
    {
        public List<string> facebookIdList { get; } = new List<string>();
    }

    public class GetFacebookLeaderboardResponseMessage : Extensible
    {
        public List<FacebookLeaderboardEntry> leaderboard { get; } = new List<FacebookLeaderboardEntry>();
    }

    /// <summary>
    /// levelNo is a single int next to a list of string ids.
    /// </summary>
    public class GetFriendsScoresMessage : Extensible
    {
        public int levelNo { get; set; }
        public List<string> friends { get; } = new List<string>();
    }

    public class GetFriendsScoresResponseMessage : Extensible
    {
        public List<FriendScore> scores { get; } = new List<FriendScore>();
    }

    /// <summary>
    /// Holds the same clientInfo and serverVersion as GetServerInfoResponseMessage, plus the int
    /// dailyBonus.
    /// </summary>
    public class GetInfoResponseMessage : Extensible
    {
        public ClientInfo clientInfo { get; set; }
        public string serverVersion { get; set; }
        public int dailyBonus { get; set; }
    }

    public class GetPlayersLeaderboardResponseMessage : Extensible
    {
        public List<PlayersLeaderboardEntry> leaderboard { get; } = new List<PlayersLeaderboardEntry>();
    }

    public class GetServerInfoResponseMessage : Extensible
    {
        public ClientInfo clientInfo { get; set; }
        public string serverVersion { get; set; }
    }

    public class GetStarChestResponseMessage : Extensible
    {
        /// <summary>
        /// time is a long, like the time members of SyncStarChestResponseMessage.
        /// </summary>
        public long time { get; set; }
    }

    public class GetTeamInfoMessage : Extensible
    {
        /// <summary>
        /// teamId is an int here and in TeamInfo.id, while the Tc, Tt and TeamChangeAction classes
        /// hold teamId as a long.
        /// </summary>
        public int teamId { get; set; }
    }

    /// <summary>
    /// Pairs a TeamInfo with a list of TeamMemberInfo, the same pair that TcStatusResponseMessage
    /// carries.
    /// </summary>
    public class GetTeamInfoResponseMessage : Extensible
    {
        public TeamInfo teamInfo { get; set; }
        public List<TeamMemberInfo> teamMembers { get; } = new List<TeamMemberInfo>();
    }

    public class GetTeamLeaderboardResponseMessage : Extensible
    {
        public List<TeamLeaderboardEntryData> teamList { get; } = new List<TeamLeaderboardEntryData>();
    }

    /// <summary>
    /// Fifteen members: fourteen ints and lifeTime, a string. Nested as inventory in
    /// SyncInventoryMessage and SyncFullMessage, and twice in SyncFullResponseMessage (inventory
    /// and deltaInventory).
    /// </summary>
    public class InventoryMetaData : Extensible
    {
        public int coins { get; set; }
        public int hammer { get; set; }
        public int anvil { get; set; }
        public int boxingGlove { get; set; }
        public int rocket { get; set; }
        public int bomb { get; set; }
        public int discoBall { get; set; }
        public int extra5Moves { get; set; }
        public int shuffle { get; set; }
        public int userType { get; set; }
        public int stars { get; set; }
        public int life { get; set; }
        public string lifeTime { get; set; }
        public int unlimitedLife { get; set; }
        public int piggyBank { get; set; }
    }

    public class LifeSentMessage : Extensible
    {
        /// <summary>
        /// The other three members are scalars: two strings and the int typeOfReq.
        /// </summary>
        public List<string> facebookIds { get; } = new List<string>();
        public string name { get; set; }
        public int typeOfReq { get; set; }
        public string fromId { get; set; }
    }

    public class LinkDeviceGenerateTicketResponseMessage : Extensible
    {
        /// <summary>
        /// The ticket string here has the same type as LinkDeviceLoginMessage.linkTicket.
        /// </summary>
        public string linkTicket { get; set; }
    }

    public class LinkDeviceLoginMessage : Extensible
    {
        public string linkTicket { get; set; }
    }

    public class LinkDeviceLoginResponseMessage : Extensible
    {
        public string result { get; set; }
    }

    /// <summary>
    /// The payload Program.cs and the envelope test carry inside a GenericMessage whose type is
    /// LOGIN_REQUEST. cloudUserId is a long.
    /// </summary>
    public class LoginMessage : Extensible
    {
        public string autoLoginId { get; set; }
        public long cloudUserId { get; set; }
        public string cloudUserToken { get; set; }
    }

    public class LoginResponseMessage : Extensible
    {
        /// <summary>
        /// Null until set; serverTime is a long and consentAccepted an int.
        /// </summary>
        public UserMetaData user { get; set; }
        public long serverTime { get; set; }
        public int consentAccepted { get; set; }
    }

    public class MarkStarChestResponseMessage : Extensible
    {
        public int result { get; set; }
    }

    // Wire values 0 to 88, 91 and 92; there is no 89 or 90.
    public enum MessageTypes
    {
        /// <summary>
        /// The value a GenericMessage.type holds when it was never set.
        /// </summary>
        ILLEGAL = 0,
        DUMMY_MESSAGE = 1,
        ERROR_RESPONSE = 2,
        SUCCESS_RESPONSE = 3,
        SET_UPDATE_MESSAGE_SETTINGS_REQUEST = 4,
        SET_UPDATE_MESSAGE_SETTINGS_RESPONSE = 5,
        LOGIN_REQUEST = 6,
        LOGIN_RESPONSE = 7,
        EXISTING_LOGIN_REQUEST = 8,
        EXISTING_LOGIN_RESPONSE = 9,
        LOADING_COMPLETE_MESSAGE = 10,
        PING_REQUEST = 11,
        PING_RESPONSE = 12,
        CLIENT_NOT_IN_GAME_MESSAGE = 13,
        EXIT_GAME_MESSAGE = 14,
        FB_LOGIN_REQUEST = 15,
        FB_LOGIN_RESPONSE = 16,
        GET_LEADERBOARD_REQUEST = 17,
        GET_LEADERBOARD_RESPONSE = 18,
        SET_USER_SETTINGS_REQUEST = 19,
        SET_USER_SETTINGS_RESPONSE = 20,
        GET_USER_SETTINGS_REQUEST = 21,
        GET_USER_SETTINGS_RESPONSE = 22,
        CREATE_MULTIPLAYER_MATCH_REQUEST = 23,
        JOIN_MULTIPLAYER_MATCH_REQUEST = 24,
        MULTIPLAYER_MATCH_STARTED_RESPONSE = 25,
        CREATE_MULTIPLAYER_MATCH_RESPONSE = 26,
        JOIN_MULTIPLAYER_MATCH_RESPONSE = 27,
        MULTIPLAYER_QUEUE_IS_FULL_RESPONSE = 28,
        MULTIPLAYER_JOIN_QUEUE_MESSAGE = 29,
        MULTIPLAYER_QUEUE_JOINED_MESSAGE = 30,
        MULTIPLAYER_QUEUE_LEFT_MESSAGE = 31,
        CLIENT_NOT_UPDATED_MESSAGE = 32,
        GET_OTHER_USER_PROFILE_REQUEST = 33,
        GET_OTHER_USER_PROFILE_RESPONSE = 34,
        LEAVE_GAME_MESSAGE = 35,
        MULTIPLAYER_LEAVE_QUEUE_MESSAGE = 36,
        BOT_LOGIN_REQUEST = 37,
        BOT_LOGIN_RESPONSE = 38,
        GET_ALL_LEADERBOARDS_REQUEST = 39,
        GET_ALL_LEADERBOARDS_RESPONSE = 40,
        IOS_LOGIN_REQUEST = 41,
        IOS_LOGIN_RESPONSE = 42,
        GET_ALL_TEAMS_REQUEST = 43,
        GET_ALL_TEAMS_RESPONSE = 44,
        SET_USER_NAME_REQUEST = 45,
        SET_USER_NAME_RESPONSE = 46,
        JOIN_TEAM_REQUEST = 47,
        JOIN_TEAM_RESPONSE = 48,
        CREATE_TEAM_REQUEST = 49,
        CREATE_TEAM_RESPONSE = 50,
        SET_TEAM_NAME_REQUEST = 51,
        SET_TEAM_NAME_RESPONSE = 52,
        REQUEST_CLIENT_ASSET = 53,
        CLIENT_ASSET_REQUEST_RESULTS = 54,
        CLIENT_ASSET = 55,
        GET_CLIENT_ASSETS_REQUEST = 56,
        GET_CLIENT_ASSETS_RESPONSE = 57,
        GET_PLAYERS_LEADERBOARD_REQUEST = 58,
        GET_PLAYERS_LEADERBOARD_RESPONSE = 59,
        GET_TEAM_LEADERBOARD_REQUEST = 60,
        GET_TEAM_LEADERBOARD_RESPONSE = 61,
        BUY_TICKET_MESSAGE = 62,
        BUY_TEAM_MESSAGE = 63,
        GET_INVENTORY_MESSAGE = 64,
        GET_INVENTORY_RESPONSE = 65,
        CONSUME_INVENTORY_ITEM_MESSAGE = 66,
        CONSUME_INVENTORY_ITEM_RESPONSE = 67,
        STORE_SUBSCRIPTION_MESSAGE = 68,
        STORE_SUBSCRIPTION_RESPONSE = 69,
        SET_NATIVE_CURRENCY_MESSAGE = 70,
        SET_NATIVE_CURRENCY_RESPONSE = 71,
        GET_TEAM_BALANCE_MESSAGE = 72,
        GET_TEAM_BALANCE_RESPONSE = 73,
        STORE_PLAYER_PROGRESS_MESSAGE = 74,
        STORE_PLAYER_PROGRESS_RESPONSE = 75,
        RESTORE_PLAYER_PROGRESS_MESSAGE = 76,
        RESTORE_PLAYER_PROGRESS_RESPONSE = 77,
        OPEN_CACHE_MESSAGE = 78,
        OPEN_CACHE_MESSAGE_RESPONSE = 79,
        FEEDBACK_MESSAGE = 80,
        GET_EVENTS_REQUEST = 81,
        GET_EVENTS_RESPONSE = 82,
        REWARD_INFORMATION = 83,
        REMOVE_USER_ACCOUNT_MESSAGE = 84,
        REMOVE_USER_ACCOUNT_RESPONSE = 85,
        SET_ACCOUNT_LANGUAGE_MESSAGE = 86,
        SET_ACCOUNT_LANGUAGE_RESPONSE = 87,
        /// <summary>
        /// Highest value of the continuous run 0 to 88.
        /// </summary>
        FB_LEADERBOARD_REQUEST = 88,
        /// <summary>
        /// (MessageTypes)89 or (MessageTypes)90 is still a legal C# value, but it has no name, and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        HEARTBEAT_MESSAGE = 91,
        CURRENCY_TRANSFORMATION_FAILED_MESSAGE = 92
    }

    public class PingResponseMessage : Extensible
    {
        /// <summary>
        /// serverTime is a long; syncId has the same int type as the syncId of Request and
        /// Response, and lastDeviceId matches Response.lastDeviceId.
        /// </summary>
        public long serverTime { get; set; }
        public int syncId { get; set; }
        public string lastDeviceId { get; set; }
        public int command { get; set; }
    }

    /// <summary>
    /// Elements of GetPlayersLeaderboardResponseMessage.leaderboard; updateTime and userId are
    /// longs, the rest ints and strings.
    /// </summary>
    public class PlayersLeaderboardEntry : Extensible
    {
        public int score { get; set; }
        public int clScore { get; set; }
        public string nickname { get; set; }
        public int teamId { get; set; }
        public string teamBadge { get; set; }
        public string teamName { get; set; }
        public long updateTime { get; set; }
        public long userId { get; set; }
    }

    /// <summary>
    /// Member names here are PascalCase, unlike most classes in this file; Package is a string and
    /// the other three are ints.
    /// </summary>
    public class RemoteCoins : Extensible
    {
        public string Package { get; set; }
        public int No { get; set; }
        public int Amount { get; set; }
        public int LifeTime { get; set; }
    }

    public class RemoteConfigData : Extensible
    {
        public int version { get; set; }
        /// <summary>
        /// jsonData is held as a plain string, with version as a separate int.
        /// </summary>
        public string jsonData { get; set; }
    }

    public class RemotePurchase : Extensible
    {
        public string Name { get; set; }
        public int Amount { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Two lists of different element types, RemotePurchase and RemoteCoins, next to an int
    /// version.
    /// </summary>
    public class RemoteSaleData : Extensible
    {
        public int version { get; set; }
        public List<RemotePurchase> purchases { get; } = new List<RemotePurchase>();
        public List<RemoteCoins> coins { get; } = new List<RemoteCoins>();
    }

    public class ReportChatMessage : Extensible
    {
        public int teamNo { get; set; }
        /// <summary>
        /// teamNo is an int; the chat ids are strings.
        /// </summary>
        public List<string> chatIdList { get; } = new List<string>();
    }

    public class ReportChatResponseMessage : Extensible
    {
        public int success { get; set; }
        public int reportCount { get; set; }
    }

    /// <summary>
    /// The outer envelope. Program.cs and the tests fill it, add GenericMessage entries whose
    /// payloads are already bytes, and write the whole object in one call, so inner messages are
    /// decoded separately after the envelope is read.
    /// </summary>
    public class Request : Extensible
    {
        public UserMetaData user { get; set; }
        /// <summary>
        /// Entries keep the order in which they were added; the tests read them back by index.
        /// </summary>
        public List<GenericMessage> messages { get; } = new List<GenericMessage>();
        public int syncId { get; set; }
        /// <summary>
        /// deviceId and versionNo are set in the tests but not in Program.cs, where they stay null
        /// and 0.
        /// </summary>
        public string deviceId { get; set; }
        public int versionNo { get; set; }
    }

    public class Response : Extensible
    {
        /// <summary>
        /// Defaults to OK (0) and applies to the envelope as a whole; each entry in messages has
        /// its own resultCode.
        /// </summary>
        public ResultCodes resultCode { get; set; }
        public List<GenericMessage> messages { get; } = new List<GenericMessage>();
        public int syncId { get; set; }
        public string lastDeviceId { get; set; }
    }

    // Wire values 0 to 9.
    public enum ResultCodes
    {
        /// <summary>
        /// OK is the default of every ResultCodes property, so an unset resultCode reads as OK.
        /// </summary>
        OK = 0,
        INVALID_USER_ID = 1,
        INVALID_API_KEY = 2,
        ACCOUNT_BANNED = 3,
        INVALID_PARAMETERS = 4,
        INVALID_FB_TOKEN = 5,
        LOCKED = 6,
        RESERVED = 7,
        ACCOUNT_BANNED_PERMANENTLY = 8,
        RESERVED2 = 9
    }

    public class SendLogFileMessage : Extensible
    {
        public string filename { get; set; }
        /// <summary>
        /// body is a byte array, null until set, as is SendTicketMessage.logFile.
        /// </summary>
        public byte[] body { get; set; }
    }

    /// <summary>
    /// Sixteen members: most are strings, coins, paid_user and team_id are ints, and logFile is a
    /// byte array. Several names use snake_case, unlike most of the file.
    /// </summary>
    public class SendTicketMessage : Extensible
    {
        public string subject { get; set; }
        public string body { get; set; }
        public string language { get; set; }
        public string device { get; set; }
        public byte[] logFile { get; set; }
        public string platform { get; set; }
        public string email { get; set; }
        public string lastUnlockedLevel { get; set; }
        public int coins { get; set; }
        public string version { get; set; }
        public string name { get; set; }
        public string device_id { get; set; }
        public int paid_user { get; set; }
        public int team_id { get; set; }
        public string team_name { get; set; }
        public string nick_name { get; set; }
    }

    public class StClaimMessage : Extensible
    {
        /// <summary>
        /// groupId is a long in all the St classes that have one.
        /// </summary>
        public long groupId { get; set; }
    }

    public class StClaimResponseMessage : Extensible
    {
        public int success { get; set; }
    }

    public class StMemberInfo : Extensible
    {
        public long userId { get; set; }
        public string nickname { get; set; }
        public int teamId { get; set; }
        public string teamName { get; set; }
        public string teamBadge { get; set; }
        public int starCount { get; set; }
    }

    public class StStatusMessage : Extensible
    {
        /// <summary>
        /// withList is an int, not a bool; groupId is a long.
        /// </summary>
        public int withList { get; set; }
        public long groupId { get; set; }
    }

    /// <summary>
    /// status and rank are ints; members holds StMemberInfo entries.
    /// </summary>
    public class StStatusResponseMessage : Extensible
    {
        public int status { get; set; }
        public long groupId { get; set; }
        public int rank { get; set; }
        public List<StMemberInfo> members { get; } = new List<StMemberInfo>();
    }

    public class SyncChestMessage : Extensible
    {
        /// <summary>
        /// Null until set; holds the same ChestMetaData type that SyncFullMessage uses.
        /// </summary>
        public ChestMetaData chests { get; set; }
    }

    public class SyncFullMessage : Extensible
    {
        /// <summary>
        /// Holds UserLevelProgressMetaData entries; SyncFullResponseMessage.levelProgress and
        /// SyncLevelMessage.progress use the same element type.
        /// </summary>
        public List<UserLevelProgressMetaData> levelProgress { get; } = new List<UserLevelProgressMetaData>();
        public InventoryMetaData inventory { get; set; }
        public ChestMetaData chests { get; set; }
        public int clLevel { get; set; }
        /// <summary>
        /// clId is a long, while the Cl messages use an int ClId.
        /// </summary>
        public long clId { get; set; }
    }

    public class SyncFullResponseMessage : Extensible
    {
        public List<UserLevelProgressMetaData> levelProgress { get; } = new List<UserLevelProgressMetaData>();
        public InventoryMetaData inventory { get; set; }
        public ChestMetaData chests { get; set; }
        public long starChestTime { get; set; }
        /// <summary>
        /// Same type as inventory, so it can be partly filled; the tests set only coins in it.
        /// </summary>
        public InventoryMetaData deltaInventory { get; set; }
        public long serverTime { get; set; }
        public int clientChosen { get; set; }
    }

    public class SyncInventoryMessage : Extensible
    {
        public InventoryMetaData inventory { get; set; }
    }

    /// <summary>
    /// unlimitedLife is an int and serverTime a long, the same types as the matching members of
    /// InventoryMetaData and the other responses.
    /// </summary>
    public class SyncInventoryResponseMessage : Extensible
    {
        public int unlimitedLife { get; set; }
        public long serverTime { get; set; }
    }

    public class SyncLevelMessage : Extensible
    {
        public List<UserLevelProgressMetaData> progress { get; } = new List<UserLevelProgressMetaData>();
    }

    public class SyncStarChestResponseMessage : Extensible
    {
        /// <summary>
        /// time and availableTime are longs; success is an int.
        /// </summary>
        public long time { get; set; }
        public int success { get; set; }
        public long availableTime { get; set; }
    }

    public class TcClaimMessage : Extensible
    {
        /// <summary>
        /// Both ids are longs here, while TcStatusMessage.eventId is an int.
        /// </summary>
        public long eventId { get; set; }
        public long teamId { get; set; }
    }

    public class TcClaimResponseMessage : Extensible
    {
        public int success { get; set; }
        public long eventId { get; set; }
    }

    public class TcMemberInfo : Extensible
    {
        /// <summary>
        /// id is a long; progress and claimed are ints.
        /// </summary>
        public long id { get; set; }
        public int progress { get; set; }
        public int claimed { get; set; }
    }

    public class TcStatusMessage : Extensible
    {
        /// <summary>
        /// eventId is an int here, unlike the long eventId of TcClaimMessage and
        /// TcClaimResponseMessage.
        /// </summary>
        public int eventId { get; set; }
        public long teamId { get; set; }
    }

    /// <summary>
    /// Carries two lists of different element types, TeamMemberInfo and TcMemberInfo, besides a
    /// nested TeamInfo that is null until set.
    /// </summary>
    public class TcStatusResponseMessage : Extensible
    {
        public int status { get; set; }
        public int eventId { get; set; }
        public int progress { get; set; }
        public int target { get; set; }
        public TeamInfo teamInfo { get; set; }
        public List<TeamMemberInfo> teamMembers { get; } = new List<TeamMemberInfo>();
        public List<TcMemberInfo> chestMembers { get; } = new List<TcMemberInfo>();
    }

    /// <summary>
    /// action is an int; userId and teamId are longs.
    /// </summary>
    public class TeamChangeAction : Extensible
    {
        public int action { get; set; }
        public long userId { get; set; }
        public long teamId { get; set; }
    }

    public class TeamChangeMessage : Extensible
    {
        /// <summary>
        /// A list of TeamChangeAction entries, which keep their order of Add.
        /// </summary>
        public List<TeamChangeAction> actionList { get; } = new List<TeamChangeAction>();
    }

    public class TeamChangeResponseMessage : Extensible
    {
        public int success { get; set; }
    }

    /// <summary>
    /// isClosed is the only bool property in the model; id and the counters are ints.
    /// </summary>
    public class TeamInfo : Extensible
    {
        public int id { get; set; }
        public int manager { get; set; }
        public int helpCount { get; set; }
        public int helpWeek { get; set; }
        public string name { get; set; }
        public int count { get; set; }
        public string badge { get; set; }
        public string description { get; set; }
        public bool isClosed { get; set; }
        public int level { get; set; }
    }

    /// <summary>
    /// Six members: name and badge are strings, the rest ints.
    /// </summary>
    public class TeamLeaderboardEntryData : Extensible
    {
        public int id { get; set; }
        public string name { get; set; }
        public int count { get; set; }
        public string badge { get; set; }
        public int score { get; set; }
        public int order { get; set; }
    }

    public class TeamMemberInfo : Extensible
    {
        public string nick { get; set; }
        public int maxLevelReached { get; set; }
        public int helpWeek { get; set; }
        public int helpCount { get; set; }
        /// <summary>
        /// Id is an int with a capital I, unlike the lower-case id of most other classes.
        /// </summary>
        public int Id { get; set; }
        public int clScore { get; set; }
    }

    public class TtClaimMessage : Extensible
    {
        public long eventId { get; set; }
        /// <summary>
        /// eventId is a long; rank is an int.
        /// </summary>
        public int rank { get; set; }
    }

    public class TtClaimResponseMessage : Extensible
    {
        public int success { get; set; }
    }

    public class TtMemberInfo : Extensible
    {
        /// <summary>
        /// id is a long; disabled is an int, not a bool.
        /// </summary>
        public long id { get; set; }
        public string nick { get; set; }
        public int progress { get; set; }
        public int disabled { get; set; }
    }

    public class TtStatusMessage : Extensible
    {
        /// <summary>
        /// All three ids are longs.
        /// </summary>
        public long eventId { get; set; }
        public long groupId { get; set; }
        public long teamId { get; set; }
    }

    /// <summary>
    /// Two lists, teams of TtTeamInfo and members of TtMemberInfo, beside six scalars, two of them
    /// longs.
    /// </summary>
    public class TtStatusResponseMessage : Extensible
    {
        public int status { get; set; }
        public long groupId { get; set; }
        public long teamId { get; set; }
        public int disabled { get; set; }
        public int claimed { get; set; }
        public int count { get; set; }
        public List<TtTeamInfo> teams { get; } = new List<TtTeamInfo>();
        public List<TtMemberInfo> members { get; } = new List<TtMemberInfo>();
    }

    public class TtTeamInfo : Extensible
    {
        /// <summary>
        /// teamId is a long, as in the other Tt classes.
        /// </summary>
        public long teamId { get; set; }
        public string teamName { get; set; }
        public string teamBadge { get; set; }
        public int starCount { get; set; }
    }

    public class UserLevelProgressMetaData : Extensible
    {
        /// <summary>
        /// Three ints; used as list entries by SyncFullMessage, SyncFullResponseMessage and
        /// SyncLevelMessage.
        /// </summary>
        public int levelNo { get; set; }
        public int score { get; set; }
        public int stars { get; set; }
    }

    /// <summary>
    /// Nested in Request.user, LoginResponseMessage.user and FacebookConnectResponseMessage.user.
    /// userId is a long; restore is an int.
    /// </summary>
    public class UserMetaData : Extensible
    {
        public long userId { get; set; }
        public string token { get; set; }
        public string fbId { get; set; }
        public string fbToken { get; set; }
        public int restore { get; set; }
    }

    public class ValidatePaymentMessage : Extensible
    {
        /// <summary>
        /// store is an int; the other four members are strings.
        /// </summary>
        public int store { get; set; }
        public string message { get; set; }
        public string receipt { get; set; }
        public string transactionId { get; set; }
        public string productId { get; set; }
    }

    public class ValidatePaymentResponseMessage : Extensible
    {
        /// <summary>
        /// result and adviceConsume are ints; the rest are strings.
        /// </summary>
        public int result { get; set; }
        public string receipt { get; set; }
        public string replySignature { get; set; }
        public string products { get; set; }
        public int adviceConsume { get; set; }
        public string transactions { get; set; }
    }
}
