/*
 * Builds a fixed table that gives each message type in caravan.protobuf.messages its own integer,
 * numbered 0 to 105 in the order the entries are added. The table is a static field of this
 * partial TypeModel subclass and is filled once by the static constructor, so it is complete
 * before any other member of the class runs. No step here reads the table or changes it after
 * setup. Each type appears once and each number is used once, so the table can serve as a
 * one-to-one lookup from a CLR type to its slot.
 */
using System;
using System.Collections.Generic;

using ProtoBuf.Meta;

public sealed partial class BackendSerializer : TypeModel
{

  /// <summary>
  /// Maps each registered message type to its slot number; it is readonly, so the dictionary
  /// instance can't be replaced, though its contents could still be changed through the reference.
  /// A type that was never added has no entry, so a lookup for it finds nothing rather than getting
  /// a default slot.
  /// </summary>
  private static readonly Dictionary<Type, int> knownTypes;
  /// <summary>
  /// The runtime runs this once per application domain, before the first static member access or
  /// instance creation, and only one thread runs it. If any line throws, for example an Add with a
  /// repeated type, the class fails with a TypeInitializationException and stays unusable for the
  /// life of the process.
  /// </summary>
  static BackendSerializer()
  {

    // The initial capacity of 106 equals the number of Add calls below, so the dictionary never
    // has to grow while it is filled. Adding a type without raising this number still works, at
    // the cost of one resize.
    knownTypes = new Dictionary<Type, int>(106);
    // Dictionary.Add throws ArgumentException on a repeated key, so registering the same type
    // twice stops the static constructor rather than silently overwriting its number. Numbers are
    // written out by hand and are not checked for uniqueness here, so two types given the same
    // number would both be accepted.
    knownTypes.Add(typeof (caravan.protobuf.messages.AutoLoginIdMessage), 0);
    knownTypes.Add(typeof (caravan.protobuf.messages.AutoLoginIdResponseMessage), 1);
    knownTypes.Add(typeof (caravan.protobuf.messages.ChangeNicknameMessage), 2);
    knownTypes.Add(typeof (caravan.protobuf.messages.ChangeNicknameResponseMessage), 3);
    knownTypes.Add(typeof (caravan.protobuf.messages.ChestMetaData), 4);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClClaimMessage), 5);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClClaimResponseMessage), 6);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClGetLeaderboardMessage), 7);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClGetLeaderboardResponseMessage), 8);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClientAssetMetaData), 9);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClientInfo), 10);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClJoinMessage), 11);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClJoinResponseMessage), 12);
    // Entries are written in name order ignoring case, which is why ClientAssetMetaData and
    // ClientInfo sit between ClGetLeaderboard and ClJoin: comparing "clg", "cli", "clj" puts them
    // in that order. Each number is one more than the one before it, so a new type placed in the
    // middle means renumbering every entry after it by hand.
    knownTypes.Add(typeof (caravan.protobuf.messages.ClJoinStatusType), 13);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClLeaderboard), 14);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClMember), 15);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClStatusMessage), 16);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClStatusResponseMessage), 17);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClStatusType), 18);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClSyncLevelMessage), 19);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClSyncLevelResponseMessage), 20);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClUserScoresMessage), 21);
    knownTypes.Add(typeof (caravan.protobuf.messages.ClUserScoresResponseMessage), 22);
    knownTypes.Add(typeof (caravan.protobuf.messages.ConsentAddMessage), 23);
    knownTypes.Add(typeof (caravan.protobuf.messages.ConsentAddResponseMessage), 24);
    knownTypes.Add(typeof (caravan.protobuf.messages.CreateSocialUserMessage), 25);
    knownTypes.Add(typeof (caravan.protobuf.messages.CreateSocialUserResponseMessage), 26);
    knownTypes.Add(typeof (caravan.protobuf.messages.DailyClaimMessage), 27);
    knownTypes.Add(typeof (caravan.protobuf.messages.DailyClaimResponseMessage), 28);
    knownTypes.Add(typeof (caravan.protobuf.messages.EventData), 29);
    knownTypes.Add(typeof (caravan.protobuf.messages.FacebookConnectMessage), 30);
    knownTypes.Add(typeof (caravan.protobuf.messages.FacebookConnectResponseMessage), 31);
    knownTypes.Add(typeof (caravan.protobuf.messages.FacebookLeaderboardEntry), 32);
    knownTypes.Add(typeof (caravan.protobuf.messages.FriendScore), 33);
    knownTypes.Add(typeof (caravan.protobuf.messages.FriendsLatestLevelsMessage), 34);
    knownTypes.Add(typeof (caravan.protobuf.messages.FriendsLatestLevelsResponseMessage), 35);
    knownTypes.Add(typeof (caravan.protobuf.messages.GenericMessage), 36);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetAllLeaderboardsResponseMessage), 37);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetClientAssetsResponseMessage), 38);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetEventsResponseMessage), 39);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetFacebookLeaderboardMessage), 40);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetFacebookLeaderboardResponseMessage), 41);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetFriendsScoresMessage), 42);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetFriendsScoresResponseMessage), 43);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetInfoResponseMessage), 44);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetPlayersLeaderboardResponseMessage), 45);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetServerInfoResponseMessage), 46);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetStarChestResponseMessage), 47);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetTeamInfoMessage), 48);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetTeamInfoResponseMessage), 49);
    knownTypes.Add(typeof (caravan.protobuf.messages.GetTeamLeaderboardResponseMessage), 50);
    knownTypes.Add(typeof (caravan.protobuf.messages.InventoryMetaData), 51);
    knownTypes.Add(typeof (caravan.protobuf.messages.LifeSentMessage), 52);
    knownTypes.Add(typeof (caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage), 53);
    knownTypes.Add(typeof (caravan.protobuf.messages.LinkDeviceLoginMessage), 54);
    knownTypes.Add(typeof (caravan.protobuf.messages.LinkDeviceLoginResponseMessage), 55);
    knownTypes.Add(typeof (caravan.protobuf.messages.LoginMessage), 56);
    knownTypes.Add(typeof (caravan.protobuf.messages.LoginResponseMessage), 57);
    knownTypes.Add(typeof (caravan.protobuf.messages.MarkStarChestResponseMessage), 58);
    // These values are literals rather than positions in a list, so reordering the Add lines alone
    // changes no numbers; only editing the literal does. For example, moving this line to the end
    // still maps StClaimResponseMessage to 74.
    knownTypes.Add(typeof (caravan.protobuf.messages.MessageTypes), 59);
    knownTypes.Add(typeof (caravan.protobuf.messages.PingResponseMessage), 60);
    knownTypes.Add(typeof (caravan.protobuf.messages.PlayersLeaderboardEntry), 61);
    knownTypes.Add(typeof (caravan.protobuf.messages.RemoteCoins), 62);
    knownTypes.Add(typeof (caravan.protobuf.messages.RemoteConfigData), 63);
    knownTypes.Add(typeof (caravan.protobuf.messages.RemotePurchase), 64);
    knownTypes.Add(typeof (caravan.protobuf.messages.RemoteSaleData), 65);
    knownTypes.Add(typeof (caravan.protobuf.messages.ReportChatMessage), 66);
    knownTypes.Add(typeof (caravan.protobuf.messages.ReportChatResponseMessage), 67);
    knownTypes.Add(typeof (caravan.protobuf.messages.Request), 68);
    knownTypes.Add(typeof (caravan.protobuf.messages.Response), 69);
    knownTypes.Add(typeof (caravan.protobuf.messages.ResultCodes), 70);
    knownTypes.Add(typeof (caravan.protobuf.messages.SendLogFileMessage), 71);
    knownTypes.Add(typeof (caravan.protobuf.messages.SendTicketMessage), 72);
    knownTypes.Add(typeof (caravan.protobuf.messages.StClaimMessage), 73);
    knownTypes.Add(typeof (caravan.protobuf.messages.StClaimResponseMessage), 74);
    knownTypes.Add(typeof (caravan.protobuf.messages.StMemberInfo), 75);
    knownTypes.Add(typeof (caravan.protobuf.messages.StStatusMessage), 76);
    knownTypes.Add(typeof (caravan.protobuf.messages.StStatusResponseMessage), 77);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncChestMessage), 78);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncFullMessage), 79);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncFullResponseMessage), 80);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncInventoryMessage), 81);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncInventoryResponseMessage), 82);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncLevelMessage), 83);
    knownTypes.Add(typeof (caravan.protobuf.messages.SyncStarChestResponseMessage), 84);
    knownTypes.Add(typeof (caravan.protobuf.messages.TcClaimMessage), 85);
    knownTypes.Add(typeof (caravan.protobuf.messages.TcClaimResponseMessage), 86);
    knownTypes.Add(typeof (caravan.protobuf.messages.TcMemberInfo), 87);
    knownTypes.Add(typeof (caravan.protobuf.messages.TcStatusMessage), 88);
    knownTypes.Add(typeof (caravan.protobuf.messages.TcStatusResponseMessage), 89);
    knownTypes.Add(typeof (caravan.protobuf.messages.TeamChangeAction), 90);
    knownTypes.Add(typeof (caravan.protobuf.messages.TeamChangeMessage), 91);
    knownTypes.Add(typeof (caravan.protobuf.messages.TeamChangeResponseMessage), 92);
    knownTypes.Add(typeof (caravan.protobuf.messages.TeamInfo), 93);
    knownTypes.Add(typeof (caravan.protobuf.messages.TeamLeaderboardEntryData), 94);
    knownTypes.Add(typeof (caravan.protobuf.messages.TeamMemberInfo), 95);
    knownTypes.Add(typeof (caravan.protobuf.messages.TtClaimMessage), 96);
    knownTypes.Add(typeof (caravan.protobuf.messages.TtClaimResponseMessage), 97);
    knownTypes.Add(typeof (caravan.protobuf.messages.TtMemberInfo), 98);
    knownTypes.Add(typeof (caravan.protobuf.messages.TtStatusMessage), 99);
    knownTypes.Add(typeof (caravan.protobuf.messages.TtStatusResponseMessage), 100);
    knownTypes.Add(typeof (caravan.protobuf.messages.TtTeamInfo), 101);
    knownTypes.Add(typeof (caravan.protobuf.messages.UserLevelProgressMetaData), 102);
    knownTypes.Add(typeof (caravan.protobuf.messages.UserMetaData), 103);
    knownTypes.Add(typeof (caravan.protobuf.messages.ValidatePaymentMessage), 104);
    // This is the last slot, so the numbers run from 0 to 105 and cover all 106 entries the
    // capacity above allows for. A new type would take 106 here and raise the capacity to 107.
    knownTypes.Add(typeof (caravan.protobuf.messages.ValidatePaymentResponseMessage), 105);

  }
}
