/*
 * Round-trips the protocol's messages through Wire, one xUnit fact for each group of messages.
 * Each fact builds messages with most members set, fills the get-only lists with Add or AddRange,
 * and passes the messages to Wire.AssertRoundTrips. The envelope fact goes further: it encodes a
 * LoginMessage with Wire.Write, carries those bytes in a GenericMessage inside a Request, decodes
 * both layers with Wire.Read and compares each with Assert.Equivalent. The shared constant Big and
 * the User helper supply long values and a fully set UserMetaData to several facts.
 */
using caravan.protobuf.messages;
using Xunit;

// One test a job of the protocol: the messages of that job, filled, round-trip through the model.
public class JobTests
{
    /// <summary>
    /// 5 000 000 000 is above int.MaxValue (2 147 483 647), so Big and every Big + n used below
    /// (Big + 1 is 5 000 000 001) fit only in a long. Changing any such property to int would make
    /// these assignments fail to compile, because a constant out of int range cannot convert
    /// implicitly.
    /// </summary>
    const long Big = 5_000_000_000L;

    /// <summary>
    /// Returns a new instance on each call with all five members set, restore included, so no
    /// member is left at its default. Request.user and the two response classes that nest a
    /// UserMetaData each get their own copy.
    /// </summary>
    static UserMetaData User() =>
        new UserMetaData { userId = Big + 1, token = "tok", fbId = "fb-1", fbToken = "fbtok", restore = 2 };

    [Fact]
    public void EnvelopeCarriesALoginRequest()
    {
        // cloudUserId is Big + 2 (5 000 000 002), a value that needs the long type of
        // LoginMessage.cloudUserId.
        var login = new LoginMessage { autoLoginId = "auto", cloudUserId = Big + 2, cloudUserToken = "cloud" };
        // Sets every scalar member of Request as well as user, so the strict comparison below
        // covers each of them.
        var request = new Request { user = User(), syncId = 7, deviceId = "device", versionNo = 12 };
        // Wire.Write returns the byte array that becomes data; type LOGIN_REQUEST is what later
        // tells the reader to decode those bytes as a LoginMessage.
        request.messages.Add(new GenericMessage { type = MessageTypes.LOGIN_REQUEST, id = 1, data = Wire.Write(login) });
        // This entry has no payload, so data stays null. It also sets resultCode to LOCKED (6), so
        // the list holds one entry with the default result code and one without.
        request.messages.Add(new GenericMessage { type = MessageTypes.PING_REQUEST, id = 2, resultCode = ResultCodes.LOCKED });

        // Only the outer Request is encoded and decoded here; the inner LoginMessage is still raw
        // bytes inside back.messages[0].data.
        var back = Wire.Read<Request>(Wire.Write(request));

        // Assert.Equivalent compares public members recursively, including both GenericMessage
        // entries and the bytes in data. strict: true also makes members present only on back
        // count as differences.
        Assert.Equivalent(request, back, strict: true);
        // Checks that the entry added first is still at index 0, which the next line relies on
        // when it decodes data as a LoginMessage.
        Assert.Equal(MessageTypes.LOGIN_REQUEST, back.messages[0].type);
        // Decodes the second layer: the bytes carried in data must give back a LoginMessage equal
        // to login.
        Assert.Equivalent(login, Wire.Read<LoginMessage>(back.messages[0].data), strict: true);

        // INVALID_FB_TOKEN is 5; the envelope result code is a different member from each
        // GenericMessage.resultCode.
        var response = new Response { resultCode = ResultCodes.INVALID_FB_TOKEN, syncId = 8, lastDeviceId = "last" };
        // 92 and 91 are the two MessageTypes values after the unused 89 and 90. Here data is two
        // arbitrary bytes rather than an encoded message, so the outer layer has to carry data as
        // plain bytes.
        response.messages.Add(new GenericMessage { type = MessageTypes.CURRENCY_TRANSFORMATION_FAILED_MESSAGE, id = 3, data = new byte[] { 1, 2 } });
        response.messages.Add(new GenericMessage { type = MessageTypes.HEARTBEAT_MESSAGE, id = 4 });
        // The Response envelope is passed to the same helper as the other messages; its second
        // entry leaves data null.
        Wire.AssertRoundTrips(response);
    }

    [Fact]
    public void LoginAndAccount()
    {
        // Every scalar here is set to a non-zero value, and each long comes from Big, so the long
        // members hold values above the int range.
        Wire.AssertRoundTrips(
            new LoginMessage { autoLoginId = "auto", cloudUserId = Big, cloudUserToken = "cloud" },
            new LoginResponseMessage { user = User(), serverTime = Big + 3, consentAccepted = 1 },
            new AutoLoginIdMessage { autoLoginId = "auto-2" },
            new AutoLoginIdResponseMessage { status = 3 },
            new LinkDeviceGenerateTicketResponseMessage { linkTicket = "ticket" },
            new LinkDeviceLoginMessage { linkTicket = "ticket-2" },
            new LinkDeviceLoginResponseMessage { result = "linked" },
            new FacebookConnectMessage { fbToken = "fbtok", autoLoginId = "auto-3" },
            new FacebookConnectResponseMessage { user = User(), newFBUser = 1, consentAccepted = 2 },
            new CreateSocialUserMessage { nickname = "nick" },
            new CreateSocialUserResponseMessage { error = 4 },
            new ChangeNicknameMessage { nickname = "nick-2" },
            new ChangeNicknameResponseMessage { error = 5 },
            new ConsentAddMessage { timestamp = Big + 4, userId = Big + 5 },
            new ConsentAddResponseMessage { userId = Big + 6 });
    }

    [Fact]
    public void ServerInfoPingAssetsAndEvents()
    {
        // All six ClientInfo members are set; the same instance is nested in both info responses
        // below.
        var clientInfo = new ClientInfo
        {
            clientVersion = 10, maxLevel = 500, forceMinAndroidVersion = 3,
            forceMinIOSVersion = 4, forceMinAmazonVersion = 5, syncInventoryInterval = 60,
        };
        // Two assets are added, so the list holds more than one entry and has an order.
        var assets = new GetClientAssetsResponseMessage { serverTime = Big };
        assets.assets.Add(new ClientAssetMetaData { name = "a", url = "http://a", meta = "m1" });
        assets.assets.Add(new ClientAssetMetaData { name = "b", url = "http://b", meta = "m2" });
        var events = new GetEventsResponseMessage();
        // Sets all ten EventData members, four of them (id and duration among them) from Big or
        // Big + n.
        events.events.Add(new EventData
        {
            id = Big + 1, type = 2, duration = Big + 2, minLevel = 3, maxLevel = 4, filter = 5,
            data = "json", version = 6, minClientVersion = 7, maxClientVersion = 8,
        });
        // Sets only four members, so the other six stay 0, beside the fully set entry above.
        events.events.Add(new EventData { id = Big + 3, type = 1, duration = 9, data = "" });

        // assets and events are the objects built above; the other four messages are created
        // inline.
        Wire.AssertRoundTrips(
            new GetInfoResponseMessage { clientInfo = clientInfo, serverVersion = "1.2", dailyBonus = 9 },
            new GetServerInfoResponseMessage { clientInfo = clientInfo, serverVersion = "1.3" },
            new PingResponseMessage { serverTime = Big, syncId = 3, lastDeviceId = "dev", command = 2 },
            assets,
            events,
            new RemoteConfigData { version = 4, jsonData = "{}" });
    }

    [Fact]
    public void ProgressSync()
    {
        // Each of the fifteen inventory members is set, the fourteen ints to the values 1 through
        // 14 and lifeTime to a string.
        var inventory = new InventoryMetaData
        {
            coins = 1, hammer = 2, anvil = 3, boxingGlove = 4, rocket = 5, bomb = 6, discoBall = 7,
            extra5Moves = 8, shuffle = 9, userType = 10, stars = 11, life = 12, lifeTime = "1h",
            unlimitedLife = 13, piggyBank = 14,
        };
        var chests = new ChestMetaData { toonChest = 3 };
        var level1 = new UserLevelProgressMetaData { levelNo = 1, score = 1000, stars = 3 };
        var level2 = new UserLevelProgressMetaData { levelNo = 2, score = 2000, stars = 2 };
        // clId is a long here (Big), while the ClId members of the Cl messages are int.
        var full = new SyncFullMessage { inventory = inventory, chests = chests, clLevel = 4, clId = Big };
        full.levelProgress.Add(level1);
        full.levelProgress.Add(level2);
        // deltaInventory sets only coins, so the same class is tested both fully set (inventory)
        // and almost empty.
        var fullResponse = new SyncFullResponseMessage
        {
            inventory = inventory, chests = chests, starChestTime = Big + 1,
            deltaInventory = new InventoryMetaData { coins = 50 }, serverTime = Big + 2, clientChosen = 1,
        };
        // level2 is added before level1, the reverse of full.levelProgress, so the two lists hold
        // the same objects in different orders.
        fullResponse.levelProgress.Add(level2);
        fullResponse.levelProgress.Add(level1);
        // SyncLevelMessage gets the same two progress objects, in the same order as full.
        var level = new SyncLevelMessage();
        level.progress.Add(level1);
        level.progress.Add(level2);

        Wire.AssertRoundTrips(
            full, fullResponse, level,
            new SyncInventoryMessage { inventory = inventory },
            new SyncInventoryResponseMessage { unlimitedLife = 1, serverTime = Big + 3 },
            new SyncChestMessage { chests = chests },
            new DailyClaimMessage { duration = Big + 4 },
            new DailyClaimResponseMessage { success = 1, dailyBonus = 30 },
            new GetStarChestResponseMessage { time = Big + 5 },
            new MarkStarChestResponseMessage { result = 2 },
            new SyncStarChestResponseMessage { time = Big + 6, success = 1, availableTime = Big + 7 });
    }

    [Fact]
    public void LeaderboardsAndFriends()
    {
        // The first entry sets all eight members; the second, added below, sets only three, so
        // both full and partial entries are covered.
        var players = new GetPlayersLeaderboardResponseMessage();
        players.leaderboard.Add(new PlayersLeaderboardEntry
        {
            score = 900, clScore = 8, nickname = "p1", teamId = 3, teamBadge = "b", teamName = "t",
            updateTime = Big, userId = Big + 1,
        });
        players.leaderboard.Add(new PlayersLeaderboardEntry { score = 800, nickname = "p2", userId = Big + 2 });
        var teams = new GetTeamLeaderboardResponseMessage();
        teams.teamList.Add(new TeamLeaderboardEntryData { id = 1, name = "t1", count = 20, badge = "b1", score = 99, order = 1 });
        teams.teamList.Add(new TeamLeaderboardEntryData { id = 2, name = "t2", count = 10, badge = "b2", score = 88, order = 2 });
        // The same teams object fills both team fields, and the same players object fills both
        // player fields, so each instance is referenced twice inside one message.
        var all = new GetAllLeaderboardsResponseMessage
        {
            globalTeamLeaderboard = teams, localTeamLeaderboard = teams,
            globalPlayerLeaderboard = players, localPlayerLeaderboard = players, nativeName = "native",
        };
        // The next blocks fill the string lists and FriendScore lists with two entries each, in a
        // fixed order.
        var facebook = new GetFacebookLeaderboardMessage();
        facebook.facebookIdList.Add("f1");
        facebook.facebookIdList.Add("f2");
        var facebookResponse = new GetFacebookLeaderboardResponseMessage();
        facebookResponse.leaderboard.Add(new FacebookLeaderboardEntry
        {
            facebookId = "f1", level = 5, teamId = 6, badge = "b", score = 7, teamName = "t", nickname = "n", clScore = 8,
        });
        facebookResponse.leaderboard.Add(new FacebookLeaderboardEntry { facebookId = "f2", level = 9 });
        var friends = new GetFriendsScoresMessage { levelNo = 12 };
        friends.friends.Add("f1");
        friends.friends.Add("f2");
        var friendsResponse = new GetFriendsScoresResponseMessage();
        friendsResponse.scores.Add(new FriendScore { facebookId = "f1", score = 10 });
        friendsResponse.scores.Add(new FriendScore { facebookId = "f2", score = 20 });
        var latest = new FriendsLatestLevelsMessage();
        latest.fbIdList.Add("f1");
        latest.fbIdList.Add("f2");
        var latestResponse = new FriendsLatestLevelsResponseMessage();
        latestResponse.latestLevels.Add(new FriendScore { facebookId = "f1", score = 30 });
        latestResponse.latestLevels.Add(new FriendScore { facebookId = "f2", score = 40 });
        // facebookIds is get-only, so it is filled after construction and never assigned.
        var life = new LifeSentMessage { name = "life", typeOfReq = 1, fromId = "from" };
        life.facebookIds.Add("f1");
        life.facebookIds.Add("f2");

        // all carries four nested leaderboard messages; the others have a single level of lists.
        Wire.AssertRoundTrips(all, facebook, facebookResponse, friends, friendsResponse, latest, latestResponse, life);
    }

    [Fact]
    public void Teams()
    {
        // teamInfo sets all ten TeamInfo members. isClosed = true is the only bool value set in
        // these tests, because TeamInfo.isClosed is the model's only bool property.
        var info = new GetTeamInfoResponseMessage
        {
            teamInfo = new TeamInfo
            {
                id = 1, manager = 2, helpCount = 3, helpWeek = 4, name = "team", count = 5,
                badge = "badge", description = "desc", isClosed = true, level = 6,
            },
        };
        info.teamMembers.Add(new TeamMemberInfo { nick = "m1", maxLevelReached = 7, helpWeek = 8, helpCount = 9, Id = 10, clScore = 11 });
        // The second member leaves helpWeek, helpCount and clScore at 0.
        info.teamMembers.Add(new TeamMemberInfo { nick = "m2", maxLevelReached = 12, Id = 13 });
        var change = new TeamChangeMessage();
        // Both ids of each action come from Big, so they need the long types of
        // TeamChangeAction.userId and teamId.
        change.actionList.Add(new TeamChangeAction { action = 1, userId = Big, teamId = Big + 1 });
        change.actionList.Add(new TeamChangeAction { action = 2, userId = Big + 2, teamId = Big + 3 });
        var report = new ReportChatMessage { teamNo = 4 };
        report.chatIdList.Add("c1");
        report.chatIdList.Add("c2");

        Wire.AssertRoundTrips(
            new GetTeamInfoMessage { teamId = 1 }, info, change,
            new TeamChangeResponseMessage { success = 1 },
            report,
            new ReportChatResponseMessage { success = 1, reportCount = 2 });
    }

    [Fact]
    public void ClEvents()
    {
        // ClMember.id is a string, so the ids here are text, while ClUserScoresMessage.idList
        // below holds longs.
        var leaderboard = new ClLeaderboard { groupId = 3 };
        leaderboard.members.Add(new ClMember { id = "u1", nickname = "n1", score = 10, enterDate = Big, segment = 2 });
        leaderboard.members.Add(new ClMember { id = "u2", nickname = "n2", score = 20, enterDate = Big + 1 });
        var scores = new ClUserScoresMessage();
        scores.idList.Add(Big + 2);
        scores.idList.Add(Big + 3);
        var scoresResponse = new ClUserScoresResponseMessage();
        // AddRange copies the references, so scoresResponse.member and leaderboard.members hold
        // the same two ClMember objects; changing one of them afterward would change both lists.
        scoresResponse.member.AddRange(leaderboard.members);

        // WAITING is 3 in ClJoinStatusType and TIMEOFF is 2 in ClStatusType. The one leaderboard
        // instance is nested in four of these messages.
        Wire.AssertRoundTrips(
            new ClJoinMessage { ClId = 1, nickname = "joiner" },
            new ClJoinResponseMessage { status = ClJoinStatusType.WAITING, leaderboard = leaderboard },
            new ClStatusMessage { maxLevel = 300, groupId = 3 },
            new ClStatusResponseMessage
            {
                status = ClStatusType.TIMEOFF, ClId = 1, duration = Big + 4, leaderboard = leaderboard,
                levels = "1,2", rewards = "r",
            },
            new ClClaimMessage { ClId = 1 },
            new ClClaimResponseMessage { success = 1 },
            new ClSyncLevelMessage { index = 1, levelId = 2, ClId = 3, star = 3 },
            new ClSyncLevelResponseMessage { leaderboard = leaderboard },
            new ClGetLeaderboardMessage { groupId = 3 },
            new ClGetLeaderboardResponseMessage { leaderboard = leaderboard },
            scores, scoresResponse);
    }

    [Fact]
    public void StEvents()
    {
        // groupId is a long in the St messages (Big here), unlike the int groupId of the Cl
        // messages.
        var status = new StStatusResponseMessage { status = 1, groupId = Big, rank = 2 };
        status.members.Add(new StMemberInfo { userId = Big + 1, nickname = "n1", teamId = 3, teamName = "t1", teamBadge = "b1", starCount = 40 });
        // The second member sets only userId, nickname and starCount, leaving teamId 0 and the
        // team strings null.
        status.members.Add(new StMemberInfo { userId = Big + 2, nickname = "n2", starCount = 30 });

        Wire.AssertRoundTrips(
            new StClaimMessage { groupId = Big + 3 },
            new StClaimResponseMessage { success = 1 },
            new StStatusMessage { withList = 1, groupId = Big + 4 },
            status);
    }

    [Fact]
    public void TcEvents()
    {
        // teamInfo sets only four of the ten TeamInfo members, the opposite case to the fully set
        // TeamInfo in Teams.
        var status = new TcStatusResponseMessage
        {
            status = 1, eventId = 2, progress = 3, target = 300,
            teamInfo = new TeamInfo { id = 4, name = "team", badge = "b", isClosed = true },
        };
        status.teamMembers.Add(new TeamMemberInfo { nick = "m1", Id = 5, clScore = 6 });
        status.teamMembers.Add(new TeamMemberInfo { nick = "m2", Id = 7 });
        // TcMemberInfo.id is a long, so Big fits; the second entry leaves claimed at 0.
        status.chestMembers.Add(new TcMemberInfo { id = Big, progress = 8, claimed = 1 });
        status.chestMembers.Add(new TcMemberInfo { id = Big + 1, progress = 9 });

        // TcStatusMessage.eventId is an int (5), while TcClaimMessage and TcClaimResponseMessage
        // carry eventId as a long.
        Wire.AssertRoundTrips(
            new TcClaimMessage { eventId = Big + 2, teamId = Big + 3 },
            new TcClaimResponseMessage { success = 1, eventId = Big + 4 },
            new TcStatusMessage { eventId = 5, teamId = Big + 5 },
            status);
    }

    [Fact]
    public void TtEvents()
    {
        // Every scalar member of the status response is set; the two lists are filled below with
        // one full and one partial entry each.
        var status = new TtStatusResponseMessage { status = 1, groupId = Big, teamId = Big + 1, disabled = 1, claimed = 2, count = 3 };
        status.teams.Add(new TtTeamInfo { teamId = Big + 2, teamName = "t1", teamBadge = "b1", starCount = 50 });
        status.teams.Add(new TtTeamInfo { teamId = Big + 3, teamName = "t2", starCount = 40 });
        status.members.Add(new TtMemberInfo { id = Big + 4, nick = "n1", progress = 5, disabled = 1 });
        status.members.Add(new TtMemberInfo { id = Big + 5, nick = "n2", progress = 6 });

        Wire.AssertRoundTrips(
            new TtClaimMessage { eventId = Big + 6, rank = 2 },
            new TtClaimResponseMessage { success = 1 },
            new TtStatusMessage { eventId = Big + 7, groupId = Big + 8, teamId = Big + 9 },
            status);
    }

    [Fact]
    public void Payments()
    {
        // RemoteSaleData has two lists of different element types; each gets one full entry and
        // one with a member left at 0.
        var sale = new RemoteSaleData { version = 3 };
        sale.purchases.Add(new RemotePurchase { Name = "p1", Amount = 10, Count = 1 });
        sale.purchases.Add(new RemotePurchase { Name = "p2", Amount = 20, Count = 2 });
        sale.coins.Add(new RemoteCoins { Package = "c1", No = 1, Amount = 100, LifeTime = 60 });
        sale.coins.Add(new RemoteCoins { Package = "c2", No = 2, Amount = 200 });

        // Every member of both payment messages is set, most of them to strings.
        Wire.AssertRoundTrips(
            new ValidatePaymentMessage { store = 1, message = "msg", receipt = "rcpt", transactionId = "tx", productId = "prod" },
            new ValidatePaymentResponseMessage
            {
                result = 1, receipt = "rcpt", replySignature = "sig", products = "prod", adviceConsume = 1, transactions = "tx",
            },
            sale);
    }

    [Fact]
    public void Support()
    {
        // All sixteen SendTicketMessage members are set, including the byte array logFile;
        // SendLogFileMessage also carries a byte array, body.
        Wire.AssertRoundTrips(
            new SendTicketMessage
            {
                subject = "subject", body = "body", language = "en", device = "phone", logFile = new byte[] { 1, 2, 3 },
                platform = "android", email = "a@b.c", lastUnlockedLevel = "12", coins = 5, version = "1.0",
                name = "name", device_id = "id", paid_user = 1, team_id = 2, team_name = "team", nick_name = "nick",
            },
            new SendLogFileMessage { filename = "log.txt", body = new byte[] { 4, 5 } });
    }
}
