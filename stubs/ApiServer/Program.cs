// Stand-in for the business's web API server, written from the client's calls (src/App.cs: /jx/*.php?ationid=NAME, upload.php, /files/).
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class Program
{
    static string hheader, connstr, filesdir;

    static async Task Main(string[] args)
    {
        var ini = ReadIni(args.Length > 0 ? args[0] : "webapp.ini");
        hheader = ini["sys.hheader"].TrimEnd('/');
        connstr = new MySqlConnectionStringBuilder
        {
            Server = ini["db.server"],
            Port = uint.Parse(ini["db.port"]),
            Database = ini["db.database"],
            UserID = ini["db.user"],
            Password = ini["db.password"],
        }.ConnectionString;
        filesdir = Path.Combine(AppContext.BaseDirectory, "files");
        Directory.CreateDirectory(filesdir);

        var listener = new HttpListener();
        listener.Prefixes.Add(hheader + "/");
        listener.Start();
        Console.WriteLine("listening on " + hheader + "/");
        while (true)
        {
            var ctx = await listener.GetContextAsync();
            _ = Task.Run(() => Handle(ctx));
        }
    }

    // section.key -> value
    static Dictionary<string, string> ReadIni(string file)
    {
        var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string section = "";
        foreach (var raw in File.ReadAllLines(file))
        {
            var line = raw.Trim();
            if (line.StartsWith("[") && line.EndsWith("]")) section = line[1..^1].Trim();
            else if (line.Contains('=') && !line.StartsWith(";") && !line.StartsWith("#"))
            {
                int i = line.IndexOf('=');
                d[section + "." + line[..i].Trim()] = line[(i + 1)..].Trim();
            }
        }
        return d;
    }

    static void Handle(HttpListenerContext ctx)
    {
        var req = ctx.Request;
        try
        {
            var path = req.Url.AbsolutePath;
            if (req.HttpMethod == "GET" && path.StartsWith("/files/")) { GetFile(ctx, WebUtility.UrlDecode(path[7..])); return; }
            if (req.HttpMethod == "POST" && path == "/jx/upload.php")
            {
                var up = Upload(req);
                if (up == null) Reply(ctx, 400, Msg("no file field"));
                else Reply(ctx, 200, up);
                return;
            }
            if (req.HttpMethod != "POST" || !path.StartsWith("/jx/") || !path.EndsWith(".php")) { Reply(ctx, 404, Msg("not found " + path)); return; }

            var action = req.QueryString["ationid"] ?? "";
            string body;
            using (var sr = new StreamReader(req.InputStream, Encoding.UTF8)) body = sr.ReadToEnd();
            var jo = string.IsNullOrWhiteSpace(body) ? new JObject()
                : (JObject)JToken.ReadFrom(new JsonTextReader(new StringReader(body)) { DateParseHandling = DateParseHandling.None });
            var result = Act(action, jo);
            if (result == null) Reply(ctx, 404, Msg("unknown action " + action));
            else Reply(ctx, 200, result);
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex);
            try { Reply(ctx, 500, Msg(ex.Message)); } catch { }
        }
    }

    // The reply of an action, or null when the action is not known.
    static JToken Act(string action, JObject jo)
    {
        string S(string k) => (string)jo[k];
        switch (action)
        {
            case "getdgvwidthbyuser":
                return Query("SELECT cindex, width FROM userdgvwidth WHERE username=@u AND dgvname=@d",
                    ("@u", S("username")), ("@d", S("dgvname")));
            case "updatedgvwidthbyuser":
                InTx((c, tx) => Exec(c, tx, "REPLACE INTO userdgvwidth (username, dgvname, cindex, width) VALUES (@u, @d, @c, @w)",
                    ("@u", S("username")), ("@d", S("dgvname")), ("@c", S("cindex")), ("@w", (int?)jo["width"])));
                return Msg("ok");
            case "getusers":
                var users = Query("SELECT username, cnname, userid FROM users ORDER BY username");
                return new JObject { ["code"] = 0, ["count"] = users.Count, ["msg"] = "ok", ["data"] = users };
            case "getusersbyno":
                // The request names no updatetype: the users kept for the gongdanno under any of them, once each.
                return new JObject
                {
                    ["alertusers"] = Query(@"SELECT gongdanno AS id, username, MAX(cnname) AS cnname FROM gongdanuser
                        WHERE gongdanno=@g GROUP BY gongdanno, username ORDER BY MIN(gid)", ("@g", S("gongdanno")))
                };
            case "updategongdan":
                {
                    var g = (string)jo["gongDan"]?["gongdanno"];
                    var t = S("updatetype");
                    var list = (jo["actionusers"] as JArray) ?? (jo["alertusers"] as JArray) ?? new JArray();
                    InTx((c, tx) =>
                    {
                        Exec(c, tx, "DELETE FROM gongdanuser WHERE gongdanno=@g AND updatetype=@t", ("@g", g), ("@t", t));
                        foreach (var u in list)
                            Exec(c, tx, "INSERT INTO gongdanuser (gongdanno, updatetype, username, cnname) VALUES (@g, @t, @u, @n)",
                                ("@g", g), ("@t", t), ("@u", (string)u["username"]), ("@n", (string)u["cnname"]));
                    });
                    return Msg("ok");
                }
            case "getremarksbyid":
                return Query(@"SELECT remarktxt, gid, id, remark, remarkdate, remarkusername FROM commonremark
                    WHERE id=@id ORDER BY gid DESC", ("@id", S("id")));
            case "addimg":
            case "updateimg":
                InTx((c, tx) =>
                {
                    foreach (var im in (jo["images"] as JArray) ?? new JArray())
                    {
                        (string, object)[] p = { ("@id", (string)im["id"]), ("@f", (string)im["filename"]), ("@x", (int?)im["xx"]),
                            ("@y", (int?)im["yy"]), ("@w", (int?)im["width"]), ("@h", (int?)im["height"]), ("@t", (string)im["thetype"]) };
                        if (action == "updateimg" &&
                            Exec(c, tx, "UPDATE imageinfo SET xx=@x, yy=@y, width=@w, height=@h WHERE filename=@f", p) > 0) continue;
                        Exec(c, tx, "INSERT INTO imageinfo (id, filename, xx, yy, width, height, thetype) VALUES (@id, @f, @x, @y, @w, @h, @t)", p);
                    }
                });
                return Msg("ok");
            case "gettagsbytype":
                return Query(@"SELECT a.gongdanno AS nordatorno, b.tagname, a.tagid, a.tagtype FROM gongdanatag a
                    LEFT JOIN basealltag b ON a.tagid=b.tagid WHERE a.tagtype=@t", ("@t", S("tagtype")));
            case "gettagsbyid":
                return Query(@"SELECT a.gongdanno AS nordatorno, b.tagname, a.tagid, a.tagtype FROM gongdanatag a
                    LEFT JOIN basealltag b ON a.tagid=b.tagid WHERE a.gongdanno=@id", ("@id", S("id")));
            case "getallbasetag":
                return Query(@"SELECT tagid, tagname, tagtype, IFNULL(orderindex, 0) AS orderindex, remark, tagremark, guid
                    FROM basealltag WHERE tagtype=@t ORDER BY orderindex, tagid", ("@t", S("tagtype")));
            case "updatetag":
                InTx((c, tx) =>
                {
                    Exec(c, tx, "DELETE FROM gongdanatag WHERE gongdanno=@g", ("@g", S("idno")));
                    foreach (var t in (jo["tags"] as JArray) ?? new JArray())
                        Exec(c, tx, "INSERT INTO gongdanatag (gongdanno, tagid, tagtype) VALUES (@g, @id, @t)",
                            ("@g", S("idno")), ("@id", (int?)t["tagid"]), ("@t", (string)t["tagtype"]));
                });
                return Msg("ok");
            case "addgongdanalertbyno2":
                InTx((c, tx) => Exec(c, tx, "INSERT INTO gongdanalert (dataid, alerttype, thedate, username) VALUES (@d, @a, @t, @u)",
                    ("@d", S("dataid")), ("@a", S("alerttype")), ("@t", S("thedate")), ("@u", S("username"))));
                return Msg("ok");
            case "calcremain":
                // App.CalcGapAmtCore's rule: the plan less what productmodeldetail booked in for the
                // same mixid since calcrukudate, else thedate; a row with no plan keeps its value.
                InTx((c, tx) => Exec(c, tx, @"UPDATE productmodel p SET remainquantity = p.planquantity - IFNULL((
                    SELECT SUM(d.amt) FROM productmodeldetail d WHERE d.mixid = p.mixid
                    AND CAST(d.thedate AS DATETIME) >= CAST(COALESCE(NULLIF(p.calcrukudate, ''), p.thedate) AS DATETIME)), 0)
                    WHERE p.id = @id AND IFNULL(p.planquantity, 0) <> 0", ("@id", S("id"))));
                return Msg("ok");
        }
        return null;
    }

    static JObject Msg(string msg) => new JObject { ["msg"] = msg };

    static JArray Query(string sql, params (string, object)[] ps)
    {
        using var conn = new MySqlConnection(connstr);
        conn.Open();
        using var cmd = new MySqlCommand(sql, conn);
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        using var r = cmd.ExecuteReader();
        var arr = new JArray();
        while (r.Read())
        {
            var row = new JObject();
            for (int i = 0; i < r.FieldCount; i++)
            {
                var v = r.GetValue(i);
                row[r.GetName(i)] = v is DBNull ? JValue.CreateNull()
                    : v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss") : JToken.FromObject(v);
            }
            arr.Add(row);
        }
        return arr;
    }

    static int Exec(MySqlConnection c, MySqlTransaction tx, string sql, params (string, object)[] ps)
    {
        using var cmd = new MySqlCommand(sql, c, tx);
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }

    static void InTx(Action<MySqlConnection, MySqlTransaction> work)
    {
        using var conn = new MySqlConnection(connstr);
        conn.Open();
        using var tx = conn.BeginTransaction();
        work(conn, tx);
        tx.Commit();
    }

    // multipart/form-data field "file" saved under a new name with the same extension.
    static JObject Upload(HttpListenerRequest req)
    {
        var m = Regex.Match(req.ContentType ?? "", "boundary=\"?([^\";]+)\"?");
        if (!m.Success) return null;
        byte[] body;
        using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); body = ms.ToArray(); }
        var text = Encoding.Latin1.GetString(body); // one char a byte, so the file bytes come back unchanged
        foreach (var part in text.Split("--" + m.Groups[1].Value))
        {
            int h = part.IndexOf("\r\n\r\n");
            if (h < 0 || !Regex.IsMatch(part[..h], "name=\"file\"")) continue;
            var fn = Regex.Match(part[..h], "filename=\"([^\"]*)\"").Groups[1].Value;
            var data = part[(h + 4)..];
            if (data.EndsWith("\r\n")) data = data[..^2];
            var name = Guid.NewGuid().ToString("N") + Path.GetExtension(fn);
            File.WriteAllBytes(Path.Combine(filesdir, name), Encoding.Latin1.GetBytes(data));
            return new JObject { ["msg"] = "ok", ["url"] = hheader + "/files/" + name };
        }
        return null;
    }

    static void GetFile(HttpListenerContext ctx, string name)
    {
        var file = Path.Combine(filesdir, name);
        if (!File.Exists(file)) { Reply(ctx, 404, Msg("no file " + name)); return; }
        var b = File.ReadAllBytes(file);
        ctx.Response.ContentType = "application/octet-stream";
        ctx.Response.ContentLength64 = b.Length;
        ctx.Response.OutputStream.Write(b);
        ctx.Response.Close();
    }

    static void Reply(HttpListenerContext ctx, int code, JToken j)
    {
        var b = Encoding.UTF8.GetBytes(j.ToString(Formatting.None));
        ctx.Response.StatusCode = code;
        ctx.Response.ContentType = "application/json; charset=utf-8";
        ctx.Response.ContentLength64 = b.Length;
        ctx.Response.OutputStream.Write(b);
        ctx.Response.Close();
    }
}
