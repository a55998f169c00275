/*
 * Encodes and decodes a set of backend request and response messages in protocol-buffer wire
 * format, as overloads of private static Write and Read. Each Write checks the exact runtime type
 * and emits its fields in field-number order. It nests messages as length-prefixed sub-items and
 * ends by appending any preserved unknown fields. Each Read loops over field headers and creates
 * the target object only when the first field arrives, so a caller-supplied instance is filled in
 * place. It gathers runs of a repeated field in one pass, keeps unrecognized fields as extension
 * data, and returns an empty object when the input holds no fields. Nested fields pass from one
 * overload to another by overload resolution on the field's type, with every nested call bracketed
 * by matching sub-item start and end calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using caravan.protobuf.messages;

public sealed partial class BackendSerializer : TypeModel {
  /// <summary>
  /// Decodes a message whose only known field is field 1, a repeated string; a non-null instance
  /// argument makes the decode continue into that object instead of a new one.
  /// </summary>
  private static GetFacebookLeaderboardMessage Read(GetFacebookLeaderboardMessage instance, ProtoReader reader) {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; each positive value is the field number of the next encoded field.
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          // The object is created only when a field actually arrives, so a caller-supplied
          // instance is kept, and it is registered with the reader right after construction,
          // before any of its fields are read.
          if (instance == null) {
            instance = new GetFacebookLeaderboardMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var list = instance.facebookIdList;
          if (list == null) {
            list = new List<string>();
          }
          // The field number is remembered so the loop keeps reading while the following headers
          // repeat it: for three ids sent as three field-1 entries, the first header lands in this
          // case and TryReadFieldHeader(1) consumes the second and third, then returns false at a
          // different field or the end of input.
          int field1 = reader.FieldNumber;
          do {
            list.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(field1));
          break;
        }

        // A field number that no case handles is kept as extension data on the instance rather
        // than dropped, so a later Write can emit it again through AppendExtensionData.
        default: {
          if (instance == null) {
            instance = new GetFacebookLeaderboardMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    // Input with no fields still yields an empty object, so every Read in this class returns a
    // non-null result.
    if (instance == null) {
      instance = new GetFacebookLeaderboardMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Each leaderboard entry becomes its own field-1 record; a null or empty list writes nothing for
  /// that field.
  /// </summary>
  private static void Write(GetFacebookLeaderboardResponseMessage instance, ProtoWriter writer) {
    // Only the exact type is accepted, because a subclass could carry fields this method cannot
    // write; it throws instead of silently dropping them.
    if (instance.GetType() != typeof(GetFacebookLeaderboardResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFacebookLeaderboardResponseMessage), instance.GetType());
    }

    var list = instance.leaderboard;
    if (list != null) {
      foreach (var element in list) {
        // WireType.String marks a length-delimited value; StartSubItem reserves room for the
        // length and EndSubItem with the same token fills it in after the nested fields, so the
        // two calls must stay paired around the nested Write.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        var token = ProtoWriter.StartSubItem(element, writer);
        // Overload resolution on the element's static type picks the matching Write, so changing
        // the list's element type changes which encoder runs.
        Write(element, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown fields kept by Read are appended after the known ones, so a message can pass through
    // this code without losing fields it does not recognize.
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  /// <summary>
  /// Decodes the leaderboard response, where each field-1 record is one length-delimited nested
  /// entry.
  /// </summary>
  private static GetFacebookLeaderboardResponseMessage Read(GetFacebookLeaderboardResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetFacebookLeaderboardResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var list = instance.leaderboard;
          if (list == null) {
            list = new List<FacebookLeaderboardEntry>();
          }
          int field1 = reader.FieldNumber;
          do {
            // Each entry is read inside its own sub-item so the nested Read stops at that entry's
            // length boundary instead of running into the next record.
            var token = ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read create a new entry for every record, so
            // consecutive records never merge into one object.
            var entry = Read((FacebookLeaderboardEntry) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(entry);
          } while (reader.TryReadFieldHeader(field1));
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetFacebookLeaderboardResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetFacebookLeaderboardResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Encodes a level number and a list of friend ids as fields 1 and 2.
  /// </summary>
  private static void Write(GetFriendsScoresMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetFriendsScoresMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsScoresMessage), instance.GetType());
    }

    // levelNo is written even when zero; for 5 the bytes are 0x08 (field 1, varint) then 0x05, and
    // a negative value takes ten bytes because Int32 varints are sign-extended to 64 bits.
    int num = instance.levelNo;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num, writer);
    var list = instance.friends;
    if (list != null) {
      // Every friend string gets its own field-2 header (byte 0x12), so three friends produce
      // three header-and-string pairs, which the matching Read gathers back in a single do/while
      // run.
      foreach (var element in list) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(element, writer);
      }
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetFriendsScoresMessage Read(GetFriendsScoresMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetFriendsScoresMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // A second field-1 value in the same input overwrites levelNo, so the last one in the
          // stream wins.
          int num = reader.ReadInt32();
          instance.levelNo = num;
          break;
        }

        case 2: {
          if (instance == null) {
            instance = new GetFriendsScoresMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var list = instance.friends;
          if (list == null) {
            list = new List<string>();
          }
          int field1 = reader.FieldNumber;
          do {
            list.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(field1));
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetFriendsScoresMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetFriendsScoresMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Mirrors the leaderboard writer: each score is a nested field-1 record bracketed by its own
  /// sub-item.
  /// </summary>
  private static void Write(GetFriendsScoresResponseMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetFriendsScoresResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsScoresResponseMessage), instance.GetType());
    }

    var list = instance.scores;
    if (list != null) {
      foreach (var element in list) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        var token = ProtoWriter.StartSubItem(element, writer);
        Write(element, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetFriendsScoresResponseMessage Read(GetFriendsScoresResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetFriendsScoresResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var list = instance.scores;
          if (list == null) {
            list = new List<FriendScore>();
          }
          int field1 = reader.FieldNumber;
          // Each FriendScore is decoded within its own length boundary and starts from null, so
          // every record yields a separate object.
          do {
            var token = ProtoReader.StartSubItem(reader);
            var entry = Read((FriendScore) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(entry);
          } while (reader.TryReadFieldHeader(field1));
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetFriendsScoresResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetFriendsScoresResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes three fields: clientInfo and serverVersion are left out when null, but dailyBonus is
  /// always written, so a zero bonus still appears on the wire as 0x18 0x00.
  /// </summary>
  private static void Write(GetInfoResponseMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetInfoResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetInfoResponseMessage), instance.GetType());
    }

    var info = instance.clientInfo;
    if (info != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      var token = ProtoWriter.StartSubItem(info, writer);
      Write(info, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    string version = instance.serverVersion;
    if (version != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(version, writer);
    }

    int daily = instance.dailyBonus;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(daily, writer);
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetInfoResponseMessage Read(GetInfoResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // The current clientInfo, which may be null, is handed to the nested Read, so a second
          // field-1 record in the same input continues filling the same object instead of
          // replacing it.
          var info = instance.clientInfo;
          var token = ProtoReader.StartSubItem(reader);
          var merged = Read(info, reader);
          ProtoReader.EndSubItem(token, reader);
          // The field is updated only when the nested Read hands back an object; otherwise the
          // earlier value stays.
          if (merged != null) {
            instance.clientInfo = merged;
          }
          break;
        }

        case 2: {
          if (instance == null) {
            instance = new GetInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // The string is assigned only when ReadString returns non-null, so a null result leaves
          // any earlier serverVersion in place.
          string str = reader.ReadString();
          if (str != null) {
            instance.serverVersion = str;
          }
          break;
        }

        case 3: {
          if (instance == null) {
            instance = new GetInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // As with levelNo, a repeated field 3 overwrites the bonus and the last value read wins.
          int num = reader.ReadInt32();
          instance.dailyBonus = num;
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetInfoResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Same record layout as the other leaderboard responses: one nested field-1 record per entry,
  /// then the preserved unknown fields.
  /// </summary>
  private static void Write(GetPlayersLeaderboardResponseMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetPlayersLeaderboardResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetPlayersLeaderboardResponseMessage), instance.GetType());
    }

    var list = instance.leaderboard;
    if (list != null) {
      foreach (var element in list) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        var token = ProtoWriter.StartSubItem(element, writer);
        Write(element, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetPlayersLeaderboardResponseMessage Read(GetPlayersLeaderboardResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetPlayersLeaderboardResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var list = instance.leaderboard;
          if (list == null) {
            list = new List<PlayersLeaderboardEntry>();
          }
          int field1 = reader.FieldNumber;
          do {
            var token = ProtoReader.StartSubItem(reader);
            // Each PlayersLeaderboardEntry is decoded from null inside its own sub-item, keeping
            // entries separate.
            var entry = Read((PlayersLeaderboardEntry) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(entry);
          } while (reader.TryReadFieldHeader(field1));
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetPlayersLeaderboardResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetPlayersLeaderboardResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Uses the same field numbers and rules as the info response for clientInfo and serverVersion,
  /// without the daily bonus field.
  /// </summary>
  private static void Write(GetServerInfoResponseMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetServerInfoResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetServerInfoResponseMessage), instance.GetType());
    }

    var info = instance.clientInfo;
    if (info != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      var token = ProtoWriter.StartSubItem(info, writer);
      Write(info, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    string version = instance.serverVersion;
    if (version != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(version, writer);
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetServerInfoResponseMessage Read(GetServerInfoResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetServerInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var info = instance.clientInfo;
          var token = ProtoReader.StartSubItem(reader);
          // The existing clientInfo is passed in so repeated field-1 records merge into one
          // object, as in the info response decoder.
          var merged = Read(info, reader);
          ProtoReader.EndSubItem(token, reader);
          if (merged != null) {
            instance.clientInfo = merged;
          }
          break;
        }

        case 2: {
          if (instance == null) {
            instance = new GetServerInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          string str = reader.ReadString();
          if (str != null) {
            instance.serverVersion = str;
          }
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetServerInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetServerInfoResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  private static void Write(GetStarChestResponseMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetStarChestResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetStarChestResponseMessage), instance.GetType());
    }

    // time is skipped when zero, so a zero time and an absent field look the same on the wire;
    // decoding either leaves time at whatever value the object already holds.
    long num = instance.time;
    if (num != 0L) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(num, writer);
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetStarChestResponseMessage Read(GetStarChestResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetStarChestResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // Read as a signed 64-bit varint to match WriteInt64 in the writer; a repeated field 1
          // keeps only the last value.
          long num = reader.ReadInt64();
          instance.time = num;
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetStarChestResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetStarChestResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// teamId is always written, even when zero, so the request carries field 1 in every encoding.
  /// </summary>
  private static void Write(GetTeamInfoMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetTeamInfoMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamInfoMessage), instance.GetType());
    }

    int num = instance.teamId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num, writer);
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetTeamInfoMessage Read(GetTeamInfoMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetTeamInfoMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // Decodes the team id; without a field-1 record the returned object keeps its initial
          // teamId.
          int num = reader.ReadInt32();
          instance.teamId = num;
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetTeamInfoMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetTeamInfoMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  private static void Write(GetTeamInfoResponseMessage instance, ProtoWriter writer) {
    if (instance.GetType() != typeof(GetTeamInfoResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamInfoResponseMessage), instance.GetType());
    }

    // The team's own info goes first as a single nested field-1 record, skipped when null,
    // followed by one field-2 record per member.
    TeamInfo info = instance.teamInfo;
    if (info != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      var token = ProtoWriter.StartSubItem(info, writer);
      Write(info, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    var list = instance.teamMembers;
    if (list != null) {
      foreach (var element in list) {
        // Members use field 2 so the decoder can tell them apart from the single team-info record
        // on field 1.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        var token = ProtoWriter.StartSubItem(element, writer);
        Write(element, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }

  private static GetTeamInfoResponseMessage Read(GetTeamInfoResponseMessage instance, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1: {
          if (instance == null) {
            instance = new GetTeamInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          // The current teamInfo is passed to the nested Read so its fields merge into the
          // existing object rather than replacing it.
          var info = instance.teamInfo;
          var token = ProtoReader.StartSubItem(reader);
          var merged = Read(info, reader);
          ProtoReader.EndSubItem(token, reader);
          if (merged != null) {
            instance.teamInfo = merged;
          }
          break;
        }

        case 2: {
          if (instance == null) {
            instance = new GetTeamInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          var list = instance.teamMembers;
          if (list == null) {
            list = new List<TeamMemberInfo>();
          }
          // Consecutive field-2 records are read in one run, each member decoded from null inside
          // its own sub-item so every member becomes a separate object.
          int field1 = reader.FieldNumber;
          do {
            var token = ProtoReader.StartSubItem(reader);
            var entry = Read((TeamMemberInfo) null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(entry);
          } while (reader.TryReadFieldHeader(field1));
          break;
        }

        default: {
          if (instance == null) {
            instance = new GetTeamInfoResponseMessage();
            ProtoReader.NoteObject(instance, reader);
          }
          reader.AppendExtensionData(instance);
          break;
        }
      }
    }
    if (instance == null) {
      instance = new GetTeamInfoResponseMessage();
      ProtoReader.NoteObject(instance, reader);
    }
    return instance;
  }

  /// <summary>
  /// Writes the team list as nested field-1 records, one per team, followed by any preserved
  /// unknown fields.
  /// </summary>
  private static void Write(GetTeamLeaderboardResponseMessage instance, ProtoWriter writer) {
    // The exact-type check runs before anything is written, so a subclass throws without leaving
    // partial output for this message.
    if (instance.GetType() != typeof(GetTeamLeaderboardResponseMessage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetTeamLeaderboardResponseMessage), instance.GetType());
    }

    var list = instance.teamList;
    if (list != null) {
      foreach (var element in list) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        var token = ProtoWriter.StartSubItem(element, writer);
        Write(element, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(instance, writer);
  }
}
