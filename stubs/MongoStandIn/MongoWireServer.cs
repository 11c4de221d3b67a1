// MongoStandIn: a stand-in for a MongoDB server, used because these machines have none.
// It answers only what this project's MongoDB calls send (MongoDB.Driver 3.x: handshake and
// monitoring, listCollections, create, insert, find, update with $set, delete, and the cursor and
// session housekeeping around them) over the MongoDB wire protocol: OP_QUERY/OP_REPLY for the legacy
// handshake, OP_MSG for everything else. Data lives in memory only: databases -> collections -> documents.
// Queries support equality only (plus $eq and $and); anything else is answered with an error, not guessed.

using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace MongoStandIn;

public sealed class MongoWireServer : IDisposable
{
    private const int OpReply = 1, OpQuery = 2004, OpMsg = 2013;
    private const int MaxBsonObjectSize = 16 * 1024 * 1024;
    private const int MaxMessageSizeBytes = 48_000_000;
    private const int MaxWriteBatchSize = 100_000;

    private readonly object _gate = new(); // guards _databases, _cursors and _nextCursorId
    private readonly Dictionary<string, Dictionary<string, List<BsonDocument>>> _databases = new(StringComparer.Ordinal);
    private readonly Dictionary<long, (string Ns, Queue<BsonDocument> Remaining)> _cursors = new();
    private readonly ConcurrentDictionary<int, TcpClient> _clients = new();
    private readonly CancellationTokenSource _stop = new();
    private TcpListener? _listener;
    private long _nextCursorId;
    private int _nextConnectionId, _nextRequestId;

    /// <param name="port">TCP port on 127.0.0.1; 0 picks a free port (read <see cref="Port"/> after <see cref="Start"/>).</param>
    public MongoWireServer(int port)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(port);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(port, 65535);
        Port = port;
    }

    /// <summary>The port asked for; after <see cref="Start"/>, the port actually bound.</summary>
    public int Port { get; private set; }

    public void Start()
    {
        ObjectDisposedException.ThrowIf(_stop.IsCancellationRequested, this);
        if (_listener != null) throw new InvalidOperationException("MongoWireServer is already started.");
        var listener = new TcpListener(IPAddress.Loopback, Port);
        listener.Start();
        _listener = listener;
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        _ = Task.Run(AcceptLoopAsync);
    }

    public void Dispose()
    {
        if (_stop.IsCancellationRequested) return;
        _stop.Cancel();
        _listener?.Stop();
        foreach (var id in _clients.Keys)
            if (_clients.TryRemove(id, out var client)) client.Dispose();
    }

    // ---------------------------------------------------------------- connections and framing

    private async Task AcceptLoopAsync()
    {
        while (!_stop.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await _listener!.AcceptTcpClientAsync(_stop.Token); }
            catch when (_stop.IsCancellationRequested) { return; }
            catch (SocketException) { continue; }
            var connectionId = Interlocked.Increment(ref _nextConnectionId);
            _clients[connectionId] = client;
            if (_stop.IsCancellationRequested) { client.Dispose(); return; }
            _ = Task.Run(() => ServeAsync(client, connectionId));
        }
    }

    private async Task ServeAsync(TcpClient client, int connectionId)
    {
        try
        {
            client.NoDelay = true;
            var stream = client.GetStream();
            var header = new byte[16];
            while (!_stop.IsCancellationRequested)
            {
                await stream.ReadExactlyAsync(header, _stop.Token);
                var length = BinaryPrimitives.ReadInt32LittleEndian(header);
                var requestId = BinaryPrimitives.ReadInt32LittleEndian(header.AsSpan(4));
                var opCode = BinaryPrimitives.ReadInt32LittleEndian(header.AsSpan(12));
                if (length < 16 || length > MaxMessageSizeBytes) return;
                var body = new byte[length - 16];
                await stream.ReadExactlyAsync(body, _stop.Token);
                var reply = opCode switch
                {
                    OpQuery => HandleQuery(body, requestId, connectionId),
                    OpMsg => HandleMsg(body, requestId, connectionId),
                    _ => throw new InvalidDataException($"MongoStandIn: opcode {opCode} is not supported"),
                };
                if (reply != null) await stream.WriteAsync(reply, _stop.Token);
            }
        }
        catch (Exception) { /* peer closed, server stopped, or a message we cannot read: drop the connection */ }
        finally
        {
            _clients.TryRemove(connectionId, out _);
            client.Dispose();
        }
    }

    // OP_QUERY: int32 flags, cstring fullCollectionName, int32 skip, int32 return, document query[, fields].
    // Only commands (namespace "db.$cmd") are answered; the reply is one OP_REPLY document.
    private byte[] HandleQuery(byte[] body, int requestId, int connectionId)
    {
        var pos = 4;
        var ns = ReadCString(body, ref pos);
        pos += 8;
        var query = ReadDocument(body, ref pos);
        if (query.TryGetValue("$query", out var wrapped) && wrapped is BsonDocument inner) query = inner;
        var result = ns.EndsWith(".$cmd", StringComparison.Ordinal)
            ? RunCommand(ns[..^5], query, connectionId)
            : Error($"MongoStandIn: legacy query on '{ns}' is not supported", 2, "BadValue");

        var doc = result.ToBson();
        var reply = new byte[16 + 20 + doc.Length];
        WriteHeader(reply, requestId, OpReply);
        // responseFlags 0, cursorID 0, startingFrom 0, numberReturned 1
        BinaryPrimitives.WriteInt32LittleEndian(reply.AsSpan(32), 1);
        doc.CopyTo(reply, 36);
        return reply;
    }

    // OP_MSG: uint32 flagBits, sections (kind 0: one body document; kind 1: int32 size, cstring
    // identifier, documents), optional CRC-32C checksum. Kind 1 sequences are folded into the body
    // as arrays, so commands read e.g. "documents" from the body whichever way the driver sent it.
    private byte[]? HandleMsg(byte[] body, int requestId, int connectionId)
    {
        var flags = BinaryPrimitives.ReadUInt32LittleEndian(body);
        var end = body.Length - ((flags & 1) != 0 ? 4 : 0);
        var pos = 4;
        BsonDocument? command = null;
        var sequences = new List<(string Name, BsonArray Docs)>();
        while (pos < end)
        {
            var kind = body[pos++];
            if (kind == 0)
            {
                command = ReadDocument(body, ref pos);
            }
            else if (kind == 1)
            {
                var sectionEnd = pos + BinaryPrimitives.ReadInt32LittleEndian(body.AsSpan(pos));
                pos += 4;
                var name = ReadCString(body, ref pos);
                var docs = new BsonArray();
                while (pos < sectionEnd) docs.Add(ReadDocument(body, ref pos));
                sequences.Add((name, docs));
            }
            else throw new InvalidDataException($"MongoStandIn: OP_MSG section kind {kind} is not supported");
        }
        if (command == null) throw new InvalidDataException("MongoStandIn: OP_MSG without a body section");
        foreach (var (name, docs) in sequences) command[name] = docs;

        var result = RunCommand(command.GetValue("$db", "admin").AsString, command, connectionId);
        if ((flags & 2) != 0) return null; // moreToCome: the client expects no reply

        var doc = result.ToBson();
        var reply = new byte[16 + 5 + doc.Length];
        WriteHeader(reply, requestId, OpMsg);
        // flagBits 0, then section kind 0
        doc.CopyTo(reply, 21);
        return reply;
    }

    private void WriteHeader(byte[] message, int responseTo, int opCode)
    {
        BinaryPrimitives.WriteInt32LittleEndian(message, message.Length);
        BinaryPrimitives.WriteInt32LittleEndian(message.AsSpan(4), Interlocked.Increment(ref _nextRequestId));
        BinaryPrimitives.WriteInt32LittleEndian(message.AsSpan(8), responseTo);
        BinaryPrimitives.WriteInt32LittleEndian(message.AsSpan(12), opCode);
    }

    private static string ReadCString(byte[] data, ref int pos)
    {
        var zero = Array.IndexOf(data, (byte)0, pos);
        if (zero < 0) throw new InvalidDataException("MongoStandIn: unterminated cstring");
        var text = Encoding.UTF8.GetString(data, pos, zero - pos);
        pos = zero + 1;
        return text;
    }

    private static BsonDocument ReadDocument(byte[] data, ref int pos)
    {
        var size = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos));
        if (size < 5 || pos + size > data.Length) throw new InvalidDataException("MongoStandIn: bad BSON document length");
        var doc = BsonSerializer.Deserialize<BsonDocument>(data.AsSpan(pos, size).ToArray());
        pos += size;
        return doc;
    }

    // ---------------------------------------------------------------- commands

    private BsonDocument RunCommand(string db, BsonDocument cmd, int connectionId)
    {
        var name = cmd.ElementCount > 0 ? cmd.GetElement(0).Name : "";
        try
        {
            return name switch
            {
                "hello" or "isMaster" or "ismaster" => Hello(connectionId),
                "ping" or "endSessions" => Ok(),
                "buildInfo" or "buildinfo" => new BsonDocument
                {
                    { "version", "7.0.0" }, { "versionArray", new BsonArray { 7, 0, 0, 0 } },
                    { "gitVersion", "MongoStandIn" }, { "maxBsonObjectSize", MaxBsonObjectSize }, { "ok", 1.0 },
                },
                "listCollections" => ListCollections(db, cmd),
                "create" => Create(db, cmd),
                "insert" => Insert(db, cmd),
                "find" => Find(db, cmd),
                "getMore" => GetMore(db, cmd),
                "killCursors" => KillCursors(cmd),
                "update" => Update(db, cmd),
                "delete" => Delete(db, cmd),
                _ => Error($"MongoStandIn: command '{name}' is not supported", 59, "CommandNotFound"),
            };
        }
        catch (NotSupportedException ex) { return Error(ex.Message, 2, "BadValue"); }
        catch (Exception ex) { return Error($"MongoStandIn: command '{name}' failed: {ex.Message}", 1, "InternalError"); }
    }

    private static BsonDocument Ok() => new() { { "ok", 1.0 } };

    private static BsonDocument Error(string message, int code, string codeName) =>
        new() { { "ok", 0.0 }, { "errmsg", message }, { "code", code }, { "codeName", codeName } };

    // No topologyVersion is reported, so the driver polls with hello instead of streaming (exhaust) monitoring.
    private static BsonDocument Hello(int connectionId) => new()
    {
        { "helloOk", true }, { "ismaster", true }, { "isWritablePrimary", true },
        { "maxBsonObjectSize", MaxBsonObjectSize }, { "maxMessageSizeBytes", MaxMessageSizeBytes },
        { "maxWriteBatchSize", MaxWriteBatchSize }, { "localTime", new BsonDateTime(DateTime.UtcNow) },
        { "logicalSessionTimeoutMinutes", 30 }, { "connectionId", connectionId },
        { "minWireVersion", 0 }, { "maxWireVersion", 21 }, { "readOnly", false }, { "ok", 1.0 },
    };

    private BsonDocument ListCollections(string db, BsonDocument cmd)
    {
        var nameOnly = cmd.GetValue("nameOnly", false).ToBoolean();
        var filter = SubDocument(cmd, "filter");
        lock (_gate)
        {
            var entries = new List<BsonDocument>();
            if (_databases.TryGetValue(db, out var collections))
                foreach (var name in collections.Keys.Order(StringComparer.Ordinal))
                {
                    var entry = new BsonDocument { { "name", name }, { "type", "collection" } };
                    if (!nameOnly)
                    {
                        entry["options"] = new BsonDocument();
                        entry["info"] = new BsonDocument("readOnly", false);
                    }
                    if (Matches(entry, filter)) entries.Add(entry);
                }
            return CursorReply($"{db}.$cmd.listCollections", entries, BatchSize(SubDocument(cmd, "cursor")), false);
        }
    }

    // Since MongoDB 7.0 (the version reported), creating an existing collection with the same options succeeds.
    private BsonDocument Create(string db, BsonDocument cmd)
    {
        lock (_gate) Collection(db, cmd["create"].AsString, create: true);
        return Ok();
    }

    private BsonDocument Insert(string db, BsonDocument cmd)
    {
        var ordered = cmd.GetValue("ordered", true).ToBoolean();
        var errors = new BsonArray();
        var n = 0;
        lock (_gate)
        {
            var list = Collection(db, cmd["insert"].AsString, create: true)!;
            var docs = cmd.GetValue("documents", new BsonArray()).AsBsonArray;
            for (var i = 0; i < docs.Count; i++)
            {
                var doc = (BsonDocument)docs[i].AsBsonDocument.DeepClone();
                if (!doc.Contains("_id")) doc.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                if (list.Any(d => ValuesEqual(d["_id"], doc["_id"])))
                {
                    errors.Add(new BsonDocument
                    {
                        { "index", i }, { "code", 11000 },
                        { "errmsg", $"E11000 duplicate key error collection: {db}.{cmd["insert"].AsString} index: _id_ dup key: {{ _id: {doc["_id"]} }}" },
                    });
                    if (ordered) break;
                    continue;
                }
                list.Add(doc);
                n++;
            }
        }
        var reply = new BsonDocument { { "n", n }, { "ok", 1.0 } };
        if (errors.Count > 0) reply["writeErrors"] = errors;
        return reply;
    }

    private BsonDocument Find(string db, BsonDocument cmd)
    {
        var collection = cmd["find"].AsString;
        var filter = SubDocument(cmd, "filter");
        var projection = SubDocument(cmd, "projection");
        var skip = cmd.GetValue("skip", 0).ToInt32();
        var limit = cmd.GetValue("limit", 0).ToInt64();
        var singleBatch = cmd.GetValue("singleBatch", false).ToBoolean() || limit < 0;
        limit = Math.Abs(limit);
        if (cmd.Contains("sort") && SubDocument(cmd, "sort").ElementCount > 0)
            throw new NotSupportedException("MongoStandIn: find with 'sort' is not supported");
        lock (_gate)
        {
            IEnumerable<BsonDocument> matched = (Collection(db, collection, create: false) ?? [])
                .Where(d => Matches(d, filter)).Skip(skip);
            if (limit > 0) matched = matched.Take((int)limit);
            var results = matched.Select(d => Project(d, projection)).ToList();
            return CursorReply($"{db}.{collection}", results, BatchSize(cmd), singleBatch);
        }
    }

    private BsonDocument GetMore(string db, BsonDocument cmd)
    {
        var id = cmd["getMore"].ToInt64();
        var batchSize = BatchSize(cmd);
        lock (_gate)
        {
            if (!_cursors.TryGetValue(id, out var cursor))
                return Error($"cursor id {id} not found", 43, "CursorNotFound");
            var batch = new BsonArray();
            while (cursor.Remaining.Count > 0 && (batchSize == 0 || batch.Count < batchSize)) batch.Add(cursor.Remaining.Dequeue());
            if (cursor.Remaining.Count == 0) { _cursors.Remove(id); id = 0; }
            return new BsonDocument
            {
                { "cursor", new BsonDocument { { "nextBatch", batch }, { "id", id }, { "ns", cursor.Ns } } }, { "ok", 1.0 },
            };
        }
    }

    private BsonDocument KillCursors(BsonDocument cmd)
    {
        BsonArray killed = [], notFound = [];
        lock (_gate)
            foreach (var id in cmd.GetValue("cursors", new BsonArray()).AsBsonArray)
                (_cursors.Remove(id.ToInt64()) ? killed : notFound).Add(id.ToInt64());
        return new BsonDocument
        {
            { "cursorsKilled", killed }, { "cursorsNotFound", notFound },
            { "cursorsAlive", new BsonArray() }, { "cursorsUnknown", new BsonArray() }, { "ok", 1.0 },
        };
    }

    private BsonDocument Update(string db, BsonDocument cmd)
    {
        var collection = cmd["update"].AsString;
        var upserted = new BsonArray();
        int n = 0, nModified = 0;
        lock (_gate)
        {
            var updates = cmd.GetValue("updates", new BsonArray()).AsBsonArray;
            for (var u = 0; u < updates.Count; u++)
            {
                var spec = updates[u].AsBsonDocument;
                var filter = SubDocument(spec, "q");
                if (spec["u"] is not BsonDocument change)
                    throw new NotSupportedException("MongoStandIn: pipeline updates are not supported");
                var multi = spec.GetValue("multi", false).ToBoolean();
                var list = Collection(db, collection, create: false);
                var matchedAny = false;
                for (var i = 0; list != null && i < list.Count; i++)
                {
                    if (!Matches(list[i], filter)) continue;
                    matchedAny = true;
                    n++;
                    var updated = ApplyUpdate(list[i], change);
                    if (!updated.Equals(list[i])) { list[i] = updated; nModified++; }
                    if (!multi) break;
                }
                if (!matchedAny && spec.GetValue("upsert", false).ToBoolean())
                {
                    var seed = new BsonDocument(filter.Where(e => !e.Name.StartsWith('$') && e.Value is not BsonDocument));
                    var doc = ApplyUpdate(seed, change);
                    if (!doc.Contains("_id")) doc.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                    Collection(db, collection, create: true)!.Add(doc);
                    upserted.Add(new BsonDocument { { "index", u }, { "_id", doc["_id"] } });
                    n++;
                }
            }
        }
        var reply = new BsonDocument { { "n", n }, { "nModified", nModified }, { "ok", 1.0 } };
        if (upserted.Count > 0) reply["upserted"] = upserted;
        return reply;
    }

    private BsonDocument Delete(string db, BsonDocument cmd)
    {
        var n = 0;
        lock (_gate)
        {
            var list = Collection(db, cmd["delete"].AsString, create: false);
            foreach (var spec in cmd.GetValue("deletes", new BsonArray()).AsBsonArray.Select(s => s.AsBsonDocument))
            {
                var filter = SubDocument(spec, "q");
                var onlyOne = spec.GetValue("limit", 0).ToInt32() == 1;
                for (var i = 0; list != null && i < list.Count;)
                {
                    if (!Matches(list[i], filter)) { i++; continue; }
                    list.RemoveAt(i);
                    n++;
                    if (onlyOne) break;
                }
            }
        }
        return new BsonDocument { { "n", n }, { "ok", 1.0 } };
    }

    // ---------------------------------------------------------------- data helpers (call under _gate)

    private List<BsonDocument>? Collection(string db, string name, bool create)
    {
        if (!_databases.TryGetValue(db, out var collections))
        {
            if (!create) return null;
            _databases[db] = collections = new Dictionary<string, List<BsonDocument>>(StringComparer.Ordinal);
        }
        if (!collections.TryGetValue(name, out var list) && create) collections[name] = list = [];
        return list;
    }

    private BsonDocument CursorReply(string ns, List<BsonDocument> docs, int batchSize, bool singleBatch)
    {
        long id = 0;
        var first = docs;
        if (!singleBatch && batchSize > 0 && docs.Count > batchSize)
        {
            first = docs.Take(batchSize).ToList();
            id = ++_nextCursorId;
            _cursors[id] = (ns, new Queue<BsonDocument>(docs.Skip(batchSize)));
        }
        return new BsonDocument
        {
            { "cursor", new BsonDocument { { "firstBatch", new BsonArray(first) }, { "id", id }, { "ns", ns } } }, { "ok", 1.0 },
        };
    }

    private static int BatchSize(BsonDocument doc) => doc.GetValue("batchSize", 0).ToInt32();

    private static BsonDocument SubDocument(BsonDocument doc, string name) =>
        doc.TryGetValue(name, out var value) && value is BsonDocument sub ? sub : [];

    private static bool Matches(BsonDocument doc, BsonDocument filter)
    {
        foreach (var element in filter)
        {
            if (element.Name == "$and")
            {
                if (!element.Value.AsBsonArray.All(part => Matches(doc, part.AsBsonDocument))) return false;
                continue;
            }
            if (element.Name.StartsWith('$'))
                throw new NotSupportedException($"MongoStandIn: query operator '{element.Name}' is not supported");

            var found = TryGetPath(doc, element.Name, out var actual);
            if (element.Value is BsonDocument condition && condition.ElementCount > 0 && condition.GetElement(0).Name.StartsWith('$'))
            {
                foreach (var op in condition)
                {
                    if (op.Name != "$eq")
                        throw new NotSupportedException($"MongoStandIn: query operator '{op.Name}' is not supported");
                    if (!EqualityMatches(found, actual, op.Value)) return false;
                }
            }
            else if (!EqualityMatches(found, actual, element.Value)) return false;
        }
        return true;
    }

    private static bool EqualityMatches(bool found, BsonValue actual, BsonValue expected)
    {
        if (!found) return expected.IsBsonNull; // {field: null} also matches a missing field
        return ValuesEqual(actual, expected) || (actual is BsonArray items && items.Any(v => ValuesEqual(v, expected)));
    }

    private static bool ValuesEqual(BsonValue a, BsonValue b) =>
        a.IsNumeric && b.IsNumeric ? a.CompareTo(b) == 0 : a.Equals(b);

    private static bool TryGetPath(BsonDocument doc, string path, out BsonValue value)
    {
        value = doc;
        foreach (var part in path.Split('.'))
            if (value is not BsonDocument current || !current.TryGetValue(part, out value)) { value = BsonNull.Value; return false; }
        return true;
    }

    private static BsonDocument ApplyUpdate(BsonDocument original, BsonDocument change)
    {
        if (change.ElementCount == 0 || !change.GetElement(0).Name.StartsWith('$'))
        {
            // Replacement: the new document keeps the original _id.
            var replacement = (BsonDocument)change.DeepClone();
            replacement.Remove("_id");
            if (original.TryGetValue("_id", out var id)) replacement.InsertAt(0, new BsonElement("_id", id));
            return replacement;
        }
        var doc = (BsonDocument)original.DeepClone();
        foreach (var op in change)
        {
            foreach (var field in op.Value.AsBsonDocument)
            {
                var parts = field.Name.Split('.');
                BsonDocument? parent = doc;
                for (var i = 0; i < parts.Length - 1; i++)
                {
                    if (!parent.TryGetValue(parts[i], out var next) || next is not BsonDocument nextDoc)
                    {
                        if (op.Name == "$unset") { parent = null; break; }
                        parent[parts[i]] = nextDoc = [];
                    }
                    parent = nextDoc;
                }
                if (op.Name == "$set") parent![parts[^1]] = field.Value.DeepClone();
                else if (op.Name == "$unset") parent?.Remove(parts[^1]);
                else throw new NotSupportedException($"MongoStandIn: update operator '{op.Name}' is not supported");
            }
        }
        return doc;
    }

    // Top-level inclusion ({a:1}) or exclusion ({a:0}) projections; _id is kept unless excluded.
    private static BsonDocument Project(BsonDocument doc, BsonDocument projection)
    {
        var copy = (BsonDocument)doc.DeepClone();
        if (projection.ElementCount == 0) return copy;
        static bool Truthy(BsonValue v) => v.IsBoolean ? v.AsBoolean : !v.IsNumeric || v.ToDouble() != 0;
        var inclusive = projection.Any(e => e.Name != "_id" && Truthy(e.Value));
        var result = new BsonDocument();
        foreach (var element in copy)
        {
            var listed = projection.TryGetValue(element.Name, out var flag);
            var keep = inclusive
                ? (element.Name == "_id" ? !listed || Truthy(flag!) : listed && Truthy(flag!))
                : !listed || Truthy(flag!);
            if (keep) result.Add(element);
        }
        return result;
    }
}
