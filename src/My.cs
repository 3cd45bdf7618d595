using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Data layer (MariaDB through MySqlConnector), web requests and the grid helpers the forms
    /// share. The start fills the settings fields from the settings file.
    /// </summary>
    public static class My
    {
        /// <summary>
        /// Folder of the program.
        /// </summary>
        public static string fp = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static string inifile = Path.Combine(fp, "webapp.ini");
        public static string hheader;
        public static string username;
        public static string password;
        public static string connstr;

        private static MySqlCommand Command(MySqlConnection conn, string sql, IDictionary<string, object> values = null)
        {
            var cmd = new MySqlCommand(sql, conn);
            if (values != null)
                foreach (var kv in values) cmd.Parameters.AddWithValue("@" + kv.Key, kv.Value ?? DBNull.Value);
            return cmd;
        }

        private static int Execute(string sql, IDictionary<string, object> values = null)
        {
            using (var conn = new MySqlConnection(connstr))
            {
                conn.Open();
                return Command(conn, sql, values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the rows into T (a List of a model): dates become yyyy-MM-dd HH:mm:ss text and
        /// numbers are read into string properties as text.
        /// </summary>
        private static T Query<T>(string sql, IDictionary<string, object> values = null)
        {
            var rows = new JArray();
            using (var conn = new MySqlConnection(connstr))
            {
                conn.Open();
                using (var reader = Command(conn, sql, values).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new JObject();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object v = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            if (v is DateTime d) v = d.ToString("yyyy-MM-dd HH:mm:ss");
                            row[reader.GetName(i)] = v == null ? JValue.CreateNull() : JToken.FromObject(v);
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows.ToObject<T>();
        }

        private static Dictionary<string, object> Fields(object data)
        {
            var jo = data as JObject ?? JObject.FromObject(data);
            return jo.Properties().ToDictionary(p => p.Name, p => (p.Value as JValue)?.Value);
        }

        private static string Where(Dictionary<string, object> fields)
        {
            return string.Join(" and ", fields.Keys.Select(k => "`" + k + "`=@" + k));
        }

        public static int Run(string sql)
        {
            return Execute(sql);
        }

        public static T Run<T>(string sql)
        {
            return Query<T>(sql);
        }

        public static void RunMore(List<string> sqls)
        {
            using (var conn = new MySqlConnection(connstr))
            {
                conn.Open();
                using (var tr = conn.BeginTransaction())
                {
                    foreach (var sql in sqls)
                    {
                        var cmd = Command(conn, sql);
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Rows of table whose columns equal the properties of where.
        /// </summary>
        public static T GetRow<T>(string table, object where)
        {
            var fields = Fields(where);
            return Query<T>("select * from `" + table + "` where " + Where(fields), fields);
        }

        public static T GetRow<T>(string table, string column, object value, string op = "=", string selectfields = "*")
        {
            return Query<T>("select " + selectfields + " from `" + table + "` where `" + column + "` " + op + " @v",
                new Dictionary<string, object> { ["v"] = value });
        }

        public static int AddRow(string table, string column, object value, int rows = 1)
        {
            int n = 0;
            for (int i = 0; i < rows; i++)
                n += Execute("insert into `" + table + "` (`" + column + "`) values(@v)", new Dictionary<string, object> { ["v"] = value });
            return n;
        }

        /// <summary>
        /// data is one object or JObject, or a list of them; each becomes a row. action is insert
        /// or replace.
        /// </summary>
        public static int AddRow(string table, object data, string action = "insert")
        {
            var items = data is IEnumerable list && !(data is JObject) && !(data is string) ? list.Cast<object>() : new[] { data };
            int n = 0;
            foreach (var item in items)
            {
                var fields = Fields(item);
                n += Execute(action + " into `" + table + "` (" + string.Join(",", fields.Keys.Select(k => "`" + k + "`"))
                    + ") values(" + string.Join(",", fields.Keys.Select(k => "@" + k)) + ")", fields);
            }
            return n;
        }

        public static int DeleteRow(string table, string idName, object id)
        {
            return Execute("delete from `" + table + "` where `" + idName + "`=@id", new Dictionary<string, object> { ["id"] = id });
        }

        public static int DeleteRow(string table, object where)
        {
            var fields = Fields(where);
            return Execute("delete from `" + table + "` where " + Where(fields), fields);
        }

        public static int UpdateValue(string table, string idName, object id, string column, object value)
        {
            return Execute("update `" + table + "` set `" + column + "`=@v where `" + idName + "`=@id",
                new Dictionary<string, object> { ["v"] = value, ["id"] = id });
        }

        public static DataTable ToDataTable<T>(List<T> list)
        {
            var dt = new DataTable(typeof(T).Name);
            var props = typeof(T).GetProperties();
            foreach (var p in props)
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var item in list)
                dt.Rows.Add(props.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return dt;
        }

        /// <summary>
        /// As ToDataTable, with a first column selectstate that holds the 选择 mark.
        /// </summary>
        public static DataTable ToDataTable2<T>(List<T> list)
        {
            var dt = ToDataTable(list);
            dt.Columns.Add("selectstate", typeof(string)).SetOrdinal(0);
            return dt;
        }

        /// <summary>
        /// Registers each property of T in classproperty, shown and headed by its name; rows
        /// already there keep their settings.
        /// </summary>
        public static void SaveClass<T>()
        {
            var props = typeof(T).GetProperties();
            for (int i = 0; i < props.Length; i++)
                Execute("insert ignore into classproperty (classname,columnname,columncname,isdisplay,orderindex,guid) values(@c,@n,@n,'显示',@i,uuid())",
                    new Dictionary<string, object> { ["c"] = typeof(T).Name, ["n"] = props[i].Name, ["i"] = i });
        }

        public static bool Msg(string text, string title = "")
        {
            return MessageBox.Show(text, title, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        public static void ClearCLBselected(CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, false);
        }

        public static void GoToDgvRow(DataGridView dgv, int row)
        {
            dgv.Invoke(new MethodInvoker(() =>
            {
                if (row >= 0 && row < dgv.Rows.Count) dgv.FirstDisplayedScrollingRowIndex = row;
            }));
        }

        /// <summary>
        /// Switches the cell between a and b.
        /// </summary>
        public static void DgvcSelectAB(DataGridViewCell dgvc, string a, string b = "")
        {
            dgvc.Value = dgvc.Value?.ToString() == a ? b : a;
        }

        /// <summary>
        /// Writes the row number, followed by text, into the row header.
        /// </summary>
        public static void SetrowIndex(object sender, DataGridViewRowPostPaintEventArgs e, string text = "")
        {
            var dgv = (DataGridView)sender;
            var rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1) + text, dgv.RowHeadersDefaultCellStyle.Font, rect,
                dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// Switches the control between Yellow (on) and White.
        /// </summary>
        public static void SetControlBackColor(object sender)
        {
            var ctrl = (Control)sender;
            ctrl.BackColor = ctrl.BackColor == Color.Yellow ? Color.White : Color.Yellow;
        }

        public static void RemoveSelect(DataGridView dgv, string column)
        {
            // From the end, as a filtered view drops a row when its mark is cleared.
            for (int i = dgv.Rows.Count - 1; i >= 0; i--)
                if (!string.IsNullOrEmpty(dgv.Rows[i].Cells[column].Value?.ToString())) dgv.Rows[i].Cells[column].Value = "";
        }

        /// <summary>
        /// Sums the numeric cells of column; with showinheader the total follows the header text.
        /// </summary>
        public static double CalcSum(DataGridView dgv, string column, bool showinheader = false)
        {
            double sum = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var v = row.Cells[column].Value?.ToString();
                if (IsNumeric(v)) sum += double.Parse(v);
            }
            if (showinheader) dgv.Columns[column].HeaderText += "(" + sum + ")";
            return sum;
        }

        public static bool IsNumeric(string value)
        {
            return double.TryParse(value, out _);
        }

        /// <summary>
        /// Writes the grid's rows to an .xlsx file, headers first; onlyvisible leaves hidden
        /// columns out.
        /// </summary>
        public static void DGVexportExcel(DataGridView dgv, string path, bool onlyvisible = false)
        {
            try
            {
                var columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => !onlyvisible || c.Visible)
                    .OrderBy(c => c.DisplayIndex).ToList();
                IWorkbook wb = new XSSFWorkbook();
                ISheet sheet = wb.CreateSheet("sheet1");
                IRow header = sheet.CreateRow(0);
                for (int i = 0; i < columns.Count; i++) header.CreateCell(i).SetCellValue(columns[i].HeaderText);
                for (int r = 0; r < dgv.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int i = 0; i < columns.Count; i++)
                    {
                        var v = dgv.Rows[r].Cells[columns[i].Index].Value;
                        if (v is Image) continue;
                        var s = v?.ToString() ?? "";
                        if (IsNumeric(s)) row.CreateCell(i).SetCellValue(double.Parse(s));
                        else row.CreateCell(i).SetCellValue(s);
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
                using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// POSTs json to url and returns the reply text; throws when no reply came.
        /// </summary>
        public static string Postjson(string json, string url, string contentType, string accept)
        {
            using (var client = new RestClient())
            {
                var request = new RestRequest(url, Method.Post);
                request.AddHeader("Accept", accept);
                request.AddStringBody(json, contentType);
                var response = client.Execute(request);
                if (response.ResponseStatus != ResponseStatus.Completed)
                    throw response.ErrorException ?? new Exception(response.ErrorMessage);
                return response.Content;
            }
        }

        /// <summary>
        /// The file in fp\img\ named by the url's last part; the folder is made when missing.
        /// </summary>
        private static string ImgPath(string url)
        {
            var dir = Path.Combine(fp, "img");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, url.Substring(url.LastIndexOf('/') + 1));
        }

        /// <summary>
        /// Downloads url into fp\img\ under the url's last part, unless that file is already there.
        /// </summary>
        public static void loadimg(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url)) return;
                var filepath = ImgPath(url);
                if (File.Exists(filepath)) return;
                using (var client = new RestClient())
                {
                    var response = client.Execute(new RestRequest(url));
                    if (response.IsSuccessful && response.RawBytes != null) File.WriteAllBytes(filepath, response.RawBytes);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Picks an image file, uploads it (multipart field "file" to upload.php) and keeps a copy in
        /// fp\img\ under the name of the returned url; shows it in pb when given. Returns the url, or
        /// an empty string when cancelled or failed.
        /// </summary>
        public static string AddImagecontrl(PictureBox pb = null)
        {
            try
            {
                var ofd = new OpenFileDialog { Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*" };
                if (ofd.ShowDialog() != DialogResult.OK) return string.Empty;
                string url;
                using (var client = new RestClient())
                {
                    var request = new RestRequest(hheader + "/jx/upload.php", Method.Post) { AlwaysMultipartFormData = true };
                    request.AddFile("file", ofd.FileName);
                    url = JObject.Parse(client.Execute(request).Content)["url"].ToString();
                }
                var filepath = ImgPath(url);
                File.Copy(ofd.FileName, filepath, true);
                if (pb != null) pb.Image = App.GetImage(filepath, pb.Width, pb.Height);
                return url;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
                return string.Empty;
            }
        }
    }
}
