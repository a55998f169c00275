/*
 * Converts four message types (a leaderboard entry, a friend score, a list of friend ids and a
 * list of friend scores) to and from the protobuf wire format, one Write and one Read overload per
 * type, hand-written field by field. Each Write emits known fields in field-number order and then
 * re-emits any unknown fields the object kept from an earlier Read. Each Read loops over field
 * headers, creates its target only when needed, and stores unrecognised field numbers as extension
 * data so they survive a round trip. The response pair nests FriendScore: its Write and Read call
 * the FriendScore overloads inside a length-delimited sub-item.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class BackendSerializer : TypeModel
{
    private static void Write(caravan.protobuf.messages.FacebookLeaderboardEntry obj, ProtoWriter writer)
    {
        // The type check is exact, so an instance of a subclass throws instead of being written
        // with only the base fields.
        if (obj.GetType() != typeof(caravan.protobuf.messages.FacebookLeaderboardEntry)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FacebookLeaderboardEntry), obj.GetType());
        string facebookId = obj.facebookId;
        // Only null is skipped here, so an empty facebookId or badge is still written, unlike
        // teamName and nickname below.
        if(facebookId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(facebookId, writer);
        }
        int level = obj.level;
        // level and teamId are written even when zero, so a zero value still costs two bytes: the
        // header and a one-byte varint 0.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        int teamId = obj.teamId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(teamId, writer);
        string badge = obj.badge;
        if(badge != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(badge, writer);
        }
        int score = obj.score;
        // A zero score is not written, so on Read the member keeps whatever the target already
        // holds, which is the default for a freshly created entry.
        if(score != 0)     {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }
        string teamName = obj.teamName;
        // Both null and "" are treated as absent and not written.
        if(teamName != null && teamName != "")    {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(teamName, writer);
        }
        string nickname = obj.nickname;
        if(nickname != null && nickname != "")    {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(nickname, writer);
        }
        int clScore = obj.clScore;
        if(clScore != 0)     {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clScore, writer);
        }
        // Unknown fields captured by Read's default branch go out after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static caravan.protobuf.messages.FacebookLeaderboardEntry Read(caravan.protobuf.messages.FacebookLeaderboardEntry obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the message or of the current sub-item, which
        // ends the loop.
        while((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The target is created only when the first field arrives, and NoteObject is
                    // called with the new instance and the reader.
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string facebookId = reader.ReadString();
                    // A null string from the reader leaves the existing value in place.
                    if (facebookId != null) obj.facebookId = facebookId;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    // If field 2 occurs more than once, each occurrence overwrites the last, so
                    // the final value wins.
                    obj.level = reader.ReadInt32();
                    break;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    obj.teamId = reader.ReadInt32();
                    break;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string badge = reader.ReadString();
                    if (badge != null) obj.badge = badge;
                    break;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    obj.score = reader.ReadInt32();
                    break;
                }
                case 6: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string teamName = reader.ReadString();
                    if (teamName != null) obj.teamName = teamName;
                    break;
                }
                case 7: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    string nickname = reader.ReadString();
                    if (nickname != null) obj.nickname = nickname;
                    break;
                }
                case 8: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    obj.clScore = reader.ReadInt32();
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
                    // Unrecognised field numbers are kept in obj's extension data so Write can
                    // emit them again.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Input with no fields still produces a new instance, so Read never returns null.
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FacebookLeaderboardEntry(), reader);
        return obj;
    }
    private static void Write(caravan.protobuf.messages.FriendScore obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.FriendScore)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FriendScore), obj.GetType());
        string facebookId = obj.facebookId;
        // FriendScore omits an empty or null facebookId and a zero score, so a default FriendScore
        // writes only its extension data.
        if(facebookId != null && facebookId != "")    {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(facebookId, writer);
        }
        int score = obj.score;
        if(score != 0)     {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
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
                    string facebookId = reader.ReadString();
                    if (facebookId != null) obj.facebookId = facebookId;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
                    // A repeated field 2 is overwritten by each later occurrence.
                    obj.score = reader.ReadInt32();
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty sub-message still yields a FriendScore, which the response Read relies on when
        // it adds the item to its list.
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendScore(), reader);
        return obj;
    }
    private static void Write(caravan.protobuf.messages.FriendsLatestLevelsMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.FriendsLatestLevelsMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.FriendsLatestLevelsMessage), obj.GetType());
        List<string> fbIdList = obj.fbIdList;
        if(fbIdList != null)     {
            // Each id gets its own field-1 header, so three ids produce three field-1 entries; a
            // null list and an empty list both write nothing.
            foreach (string item in fbIdList) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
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
                    // The current field number is kept so the loop below can test whether the
                    // following header repeats it.
                    int field = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadString());
                    } while(reader.TryReadFieldHeader(field));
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
        List<caravan.protobuf.messages.FriendScore> latestLevels = obj.latestLevels;
        if(latestLevels != null)     {
            foreach (caravan.protobuf.messages.FriendScore item in latestLevels) {
                // Each FriendScore is written as a length-delimited sub-message under field 1, one
                // header per element.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested body so the writer can produce
                // its length prefix.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the FriendScore Write, which writes only that item's
                // own fields.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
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
                    int field = reader.FieldNumber;
                    do {
                        // StartSubItem limits the reader to this sub-message's length, so the
                        // inner Read loop stops at its end instead of consuming the parent's
                        // fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the FriendScore Read create a fresh item, and it
                        // never returns null, so every entry added is non-null.
                        caravan.protobuf.messages.FriendScore item = Read((caravan.protobuf.messages.FriendScore)null, reader);
                        // The token has to be ended before the next header is tried, so the reader
                        // is positioned back in the parent message.
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while(reader.TryReadFieldHeader(field));
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // With no fields present, Read still returns a new response object.
        if(obj == null) ProtoReader.NoteObject(obj = new caravan.protobuf.messages.FriendsLatestLevelsResponseMessage(), reader);
        return obj;
    }
}
