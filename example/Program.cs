// Writes a LoginMessage into a GenericMessage inside a Request, reads the Request back and
// prints the LoginMessage that comes out of it.
using System;
using System.IO;
using caravan.protobuf.messages;

var serializer = new BackendSerializer();

var login = new LoginMessage { autoLoginId = "auto-42", cloudUserId = 9876543210L, cloudUserToken = "token-xyz" };
var loginBytes = new MemoryStream();
serializer.Serialize(loginBytes, login);

var request = new Request { user = new UserMetaData { userId = 9876543210L, token = "session" }, syncId = 7 };
request.messages.Add(new GenericMessage { type = MessageTypes.LOGIN_REQUEST, id = 1, data = loginBytes.ToArray() });

var wire = new MemoryStream();
serializer.Serialize(wire, request);
wire.Position = 0;
var received = (Request)serializer.Deserialize(wire, null, typeof(Request));

var data = received.messages[0].data;
var readLogin = (LoginMessage)serializer.Deserialize(new MemoryStream(data), null, typeof(LoginMessage));
Console.WriteLine($"autoLoginId: {readLogin.autoLoginId}");
Console.WriteLine($"cloudUserId: {readLogin.cloudUserId}");
Console.WriteLine($"cloudUserToken: {readLogin.cloudUserToken}");
