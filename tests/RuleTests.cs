/*
 * Tests run through the Wire helpers, which call a shared BackendSerializer, and check five rules:
 * unknown fields survive a read and a write, reading into an existing instance merges, enum values
 * outside their type are refused, types the model does not hold are refused, and default values
 * are skipped or written as each message type decides.
 */
using System;
using caravan.protobuf.messages;
using ProtoBuf;
using Xunit;

// The rules that every job rests on: extension data, merging, enum checks, type checks, defaults.
public class RuleTests
{
    class DerivedLeaderboard : ClLeaderboard { }

    class NotAMessage { }

    [Fact]
    public void UnknownFieldsSurviveAReadAndAWrite()
    {
        var info = new GetInfoResponseMessage { clientInfo = new ClientInfo { clientVersion = 3, maxLevel = 40 }, serverVersion = "2.0", dailyBonus = 25 };

        // GetServerInfoResponseMessage has no field 3, dailyBonus, so it keeps it as extension data.
        var older = Wire.Read<GetServerInfoResponseMessage>(Wire.Write(info));
        // Writing older back must emit the kept field 3, or dailyBonus would be lost and the
        // strict comparison would fail.
        var back = Wire.Read<GetInfoResponseMessage>(Wire.Write(older));

        Assert.Equivalent(info, back, strict: true);
    }

    [Fact]
    public void ReadingIntoAnExistingInstanceMerges()
    {
        var existing = new Request { user = new UserMetaData { userId = 5_000_000_001L, token = "old" }, deviceId = "kept" };
        existing.messages.Add(new GenericMessage { id = 1 });
        var incoming = new Request { user = new UserMetaData { fbId = "fb" }, syncId = 9 };
        incoming.messages.Add(new GenericMessage { id = 2 });

        // Fields missing from incoming keep their old values, the nested user merges field by
        // field, and the repeated messages list grows by appending.
        var result = (Request)Wire.Read(Wire.Write(incoming), typeof(Request), existing);

        Assert.Same(existing, result);
        Assert.Equal("kept", result.deviceId);
        Assert.Equal(9, result.syncId);
        Assert.Equal(5_000_000_001L, result.user.userId);
        Assert.Equal("old", result.user.token);
        Assert.Equal("fb", result.user.fbId);
        Assert.Equal(new[] { 1, 2 }, new[] { result.messages[0].id, result.messages[1].id });

        // Merging a bytes field here concatenates the values: {1,2,3} followed by {4,5} gives
        // {1,2,3,4,5}.
        var message = new GenericMessage { data = new byte[] { 1, 2, 3 } };
        Wire.Read(Wire.Write(new GenericMessage { data = new byte[] { 4, 5 } }), typeof(GenericMessage), message);
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, message.data);
    }

    [Fact]
    public void EnumValuesOutsideTheProtocolAreRefused()
    {
        // 0x08 is the tag for field 1 as a varint and 0x20 is field 4 as a varint. Each following
        // byte is a value the test expects to be undefined for that field's enum.
        Assert.Throws<ProtoException>(() => Wire.Read(new byte[] { 0x08, 89 }, typeof(GenericMessage)));
        Assert.Throws<ProtoException>(() => Wire.Read(new byte[] { 0x20, 10 }, typeof(GenericMessage)));
        Assert.Throws<ProtoException>(() => Wire.Read(new byte[] { 0x08, 10 }, typeof(Response)));
        Assert.Throws<ProtoException>(() => Wire.Read(new byte[] { 0x08, 4 }, typeof(ClJoinResponseMessage)));
        // Undefined enum values are refused when writing as well as when reading.
        Assert.Throws<ProtoException>(() => Wire.Write(new ClStatusResponseMessage { status = (ClStatusType)7 }));
        Assert.Throws<ProtoException>(() => Wire.Write(new GenericMessage { type = (MessageTypes)89 }));
    }

    [Fact]
    public void EnumsWrittenAloneReadBack()
    {
        foreach (var value in new object[] { ClJoinStatusType.WAITING, ClStatusType.FULL, MessageTypes.HEARTBEAT_MESSAGE, ResultCodes.RESERVED2 })
        {
            // An enum written on its own, outside any message, reads back as the same value.
            Assert.Equal(value, Wire.Read(Wire.Write(value), value.GetType()));
        }
    }

    [Fact]
    public void TypesTheModelDoesNotHoldAreRefused()
    {
        var nested = new ClGetLeaderboardResponseMessage { leaderboard = new DerivedLeaderboard() };
        var error = Assert.Throws<InvalidOperationException>(() => Wire.Write(nested));
        // A subclass the model does not know is refused both when nested and at top level.
        Assert.Contains("Unexpected sub-type", error.Message);

        Assert.Throws<InvalidOperationException>(() => Wire.Write(new DerivedLeaderboard()));
        Assert.Throws<InvalidOperationException>(() => Wire.Write(new NotAMessage()));
    }

    [Fact]
    public void DefaultsAreSkippedWhereTheWriterSaysSo()
    {
        // Empty input still yields a new instance, with null references and zero numbers.
        var empty = Wire.Read<LoginMessage>(Array.Empty<byte>());
        Assert.NotNull(empty);
        Assert.Null(empty.autoLoginId);
        Assert.Equal(0, empty.cloudUserId);

        Assert.Empty(Wire.Write(new ChestMetaData { toonChest = 0 }));
        Assert.Empty(Wire.Write(new Request { syncId = 0 }));
        // An empty string is still written: tag 0x08, then length 0.
        Assert.Equal(new byte[] { 0x08, 0x00 }, Wire.Write(new PingResponseMessage { lastDeviceId = "" }));
        // 300 as a varint is 0xAC 0x02. Only the first three bytes are checked.
        Assert.Equal(new byte[] { 0x08, 0xAC, 0x02 }, Wire.Write(new TtStatusMessage { eventId = 300 })[..3]);
    }
}
