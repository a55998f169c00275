using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class BackendSerializer : TypeModel
{
    private static void Write(caravan.protobuf.messages.FacebookLeaderboardEntry obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass would otherwise go out with just these base
        // fields, so any subtype throws instead.
        if (obj.GetType() != typeof(caravan.protobuf.messages.FacebookLeaderboardEntry)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FacebookLeaderboardEntry), obj.GetType());
        string tmp0 = obj.facebookId;
        if(tmp0 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(tmp0, writer);
        }
        // Level and team id are always written, even when zero. Level 0 still costs two bytes:
        // header (2 << 3) | 0 = 16, then value 0.
        int tmp1 = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp1, writer);
        int tmp2 = obj.teamId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
        // Badge, like facebookId, is written whenever it is non-null, so an empty string still
        // goes out as field 4 with length 0. Team name and nickname below are also skipped when
        // empty.
        string tmp3 = obj.badge;
        if(tmp3 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(tmp3, writer);
        }
        int tmp4 = obj.score;
        // A zero score is left off the wire, so the reader sees no field 5 and keeps whatever
        // value the instance already holds.
        if(tmp4 != 0)     {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp4, writer);
        }
        string tmp5 = obj.teamName;
        if(tmp5 != null && tmp5 != "")    {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(tmp5, writer);
        }
        string tmp6 = obj.nickname;
        if(tmp6 != null && tmp6 != "")    {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(tmp6, writer);
        }
        int tmp7 = obj.clScore;
        if(tmp7 != 0)     {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp7, writer);
        }
        // Unknown fields kept during Read are appended after the known ones, so a round trip
        // carries them along.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static caravan.protobuf.messages.FacebookLeaderboardEntry Read(caravan.protobuf.messages.FacebookLeaderboardEntry obj, ProtoReader reader)
    {
        int num;
        // A zero header ends the loop at the end of the input or at the boundary of the enclosing
        // sub-item.
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The instance is created on the first field seen and registered with the
                    // reader through NoteObject.
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string tmp0 = reader.ReadString();
                    // A null result leaves the current value in place.
                    if (tmp0 != null) obj.facebookId = tmp0;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    int tmp1 = reader.ReadInt32();
                    obj.level = tmp1;
                    break;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    int tmp2 = reader.ReadInt32();
                    obj.teamId = tmp2;
                    break;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string tmp3 = reader.ReadString();
                    if (tmp3 != null) obj.badge = tmp3;
                    break;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    int tmp4 = reader.ReadInt32();
                    obj.score = tmp4;
                    break;
                }
                case 6: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string tmp5 = reader.ReadString();
                    if (tmp5 != null) obj.teamName = tmp5;
                    break;
                }
                case 7: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string tmp6 = reader.ReadString();
                    if (tmp6 != null) obj.nickname = tmp6;
                    break;
                }
                case 8: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    int tmp7 = reader.ReadInt32();
                    obj.clScore = tmp7;
                    break;
                }
                // Unrecognised field numbers are kept as extension data rather than dropped.
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Empty input still yields a new instance, never null.
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
        return obj;
    }
    private static void Write(caravan.protobuf.messages.FriendScore obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.FriendScore)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FriendScore), obj.GetType());
        string tmp0 = obj.facebookId;
        // Unlike field 1 of the leaderboard entry, an empty id is skipped here as well as a null
        // one.
        if(tmp0 != null && tmp0 != "")    {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(tmp0, writer);
        }
        int tmp1 = obj.score;
        if(tmp1 != 0)     {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static caravan.protobuf.messages.FriendScore Read(caravan.protobuf.messages.FriendScore obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
                    string tmp0 = reader.ReadString();
                    if (tmp0 != null) obj.facebookId = tmp0;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
                    int tmp1 = reader.ReadInt32();
                    obj.score = tmp1;
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
        return obj;
    }
    private static void Write(caravan.protobuf.messages.FriendsLatestLevelsMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.FriendsLatestLevelsMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FriendsLatestLevelsMessage), obj.GetType());
        List<string> tmp0 = obj.fbIdList;
        if(tmp0 != null)     {
            // The repeated string is not packed: each id gets its own header, so three ids produce
            // three field-1 records.
            foreach (string tmp1 in tmp0) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static caravan.protobuf.messages.FriendsLatestLevelsMessage Read(caravan.protobuf.messages.FriendsLatestLevelsMessage obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsMessage(), reader);
                    List<string> list = obj.fbIdList;
                    if(list == null) {
                        list = new List<string>();
                    }
                    // The current field number is saved so that adjacent records with the same
                    // number are read in one pass.
                    int tmp0 = reader.FieldNumber;
                    do {
                        string tmp1 = reader.ReadString();
                        list.Add(tmp1);
                    } while(reader.TryReadFieldHeader(tmp0));
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsMessage(), reader);
        return obj;
    }
    private static void Write(caravan.protobuf.messages.FriendsLatestLevelsResponseMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.FriendsLatestLevelsResponseMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FriendsLatestLevelsResponseMessage), obj.GetType());
        List<caravan.protobuf.messages.FriendScore> tmp0 = obj.latestLevels;
        if(tmp0 != null)     {
            foreach (caravan.protobuf.messages.FriendScore tmp1 in tmp0) {
                // Nested messages are length-delimited, which is why they use WireType.String.
                // StartSubItem and EndSubItem surround the body so that a length prefix is written
                // for it.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tmp2 = ProtoWriter.StartSubItem(tmp1, writer);
                Write(tmp1, writer);
                ProtoWriter.EndSubItem(tmp2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static caravan.protobuf.messages.FriendsLatestLevelsResponseMessage Read(caravan.protobuf.messages.FriendsLatestLevelsResponseMessage obj, ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), reader);
                    List<caravan.protobuf.messages.FriendScore> list = obj.latestLevels;
                    if(list == null) {
                        list = new List<caravan.protobuf.messages.FriendScore>();
                    }
                    int tmp0 = reader.FieldNumber;
                    do {
                        // StartSubItem limits the reader to this item's length, so the nested Read
                        // stops at the item's end and not at the end of the outer message.
                        SubItemToken tmp1 = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new FriendScore for each
                        // item.
                        caravan.protobuf.messages.FriendScore tmp2 = Read((caravan.protobuf.messages.FriendScore)null, reader);
                        ProtoReader.EndSubItem(tmp1, reader);
                        list.Add(tmp2);
                    } while(reader.TryReadFieldHeader(tmp0));
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), reader);
        return obj;
    }
}
