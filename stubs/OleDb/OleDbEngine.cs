// Part of the OLE DB stand-in (see OleDb.cs): the work of the ACE/Jet Excel and text drivers.
// Connection strings: Provider=Microsoft.ACE.OLEDB.12.0 or Microsoft.Jet.OLEDB.4.0; Data Source=
// a workbook (Extended Properties "Excel 12.0;..." or "Excel 8.0;...", ACE only for Excel 12.0)
// or a folder of text files (Extended Properties 'text;...;FMT=Delimited'); HDR=Yes (the default)
// takes the first used row as column names, blank ones named F1, F2...; sheet columns of mixed
// types come back as text, as IMEX=1 asks, and text-file columns always as text. Tables:
// [Sheet1$] or ['Sheet name$'] (as the Tables schema lists them), and [file.csv] or [file#csv]
// in the folder. Statements:
//   SELECT * FROM [table] [WHERE condition [AND condition]...]
//   UPDATE [table] SET [column] = value [WHERE condition [AND condition]...]   (xlsx only)
// where a condition is [column] op value, op one of = <> < > <= >= LIKE (with % and _), and a
// value is ?, 'text' or a number. Anything else raises an OleDbException.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ExcelDataReader;
using ExcelDataReader.Exceptions;

namespace System.Data.OleDb
{
    internal sealed class OleDbEngine
    {
        private const string NoValue = "No value given for one or more required parameters.";
        private static readonly Regex TokenPattern = new Regex(@"\G\s*(\[(?:[^\]]|\]\])*\]|'(?:[^']|'')*'|-?\d+(?:\.\d+)?|<=|>=|<>|[=<>?*]|[A-Za-z_][\w$#]*)");
        private static readonly string[] Operators = { "=", "<>", "<", ">", "<=", ">=", "LIKE" };
        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PackageRel = "http://schemas.openxmlformats.org/package/2006/relationships";

        private readonly string dataSource;
        private readonly bool text;
        private readonly bool header;

        private OleDbEngine(string dataSource, bool text, bool header)
        {
            this.dataSource = dataSource;
            this.text = text;
            this.header = header;
        }

        internal static OleDbEngine Open(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string provider = Convert.ToString(builder.TryGetValue("Provider", out object value) ? value : null);
            if (provider.Length == 0)
                throw new ArgumentException("An OLE DB Provider was not specified in the ConnectionString.  An example would be, 'Provider=SQLOLEDB;'.");
            bool jet = provider.Equals("Microsoft.Jet.OLEDB.4.0", StringComparison.OrdinalIgnoreCase);
            if (!jet && !provider.Equals("Microsoft.ACE.OLEDB.12.0", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");

            string[] properties = Convert.ToString(builder.TryGetValue("Extended Properties", out value) ? value : null).Split(';');
            string isam = properties[0].Trim();
            bool text = isam.Equals("text", StringComparison.OrdinalIgnoreCase);
            // Jet 4.0 with Excel 8.0 passes this check for any workbook, and ExcelDataReader then
            // reads an xlsx file too. The Jet provider itself cannot open xlsx and reports that
            // the external table is not in the expected format.
            if (!text && !isam.Equals("Excel 8.0", StringComparison.OrdinalIgnoreCase) && !(isam.Equals("Excel 12.0", StringComparison.OrdinalIgnoreCase) && !jet))
                throw new OleDbException("Could not find installable ISAM.");
            bool header = !properties.Any(p => Regex.IsMatch(p, @"^\s*HDR\s*=\s*No\s*$", RegexOptions.IgnoreCase));

            string source = Convert.ToString(builder.TryGetValue("Data Source", out value) ? value : null);
            if (text ? !Directory.Exists(source) : !File.Exists(source))
                throw new OleDbException(text ? "'" + source + "' is not a valid path." : "Could not find file '" + source + "'.");
            return new OleDbEngine(source, text, header);
        }

        /// <summary>The Tables schema: one row per sheet (or text file), sorted by name as ACE lists them.</summary>
        internal DataTable GetTables()
        {
            DataTable tables = new DataTable("Tables");
            // This schema table has four columns. The ACE Tables rowset also carries TABLE_GUID,
            // DESCRIPTION, TABLE_PROPID, DATE_CREATED and DATE_MODIFIED. For a workbook, ACE also
            // lists its named ranges beside the sheets, and this list leaves them out.
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                tables.Columns.Add(column, typeof(string));
            IEnumerable<string> names = text
                ? Directory.GetFiles(dataSource).Select(Path.GetFileName).Where(f => Regex.IsMatch(f, @"\.(csv|txt)$", RegexOptions.IgnoreCase)).Select(f => f.Replace('.', '#'))
                : ReadWorkbook(null).Keys.Select(s => Regex.IsMatch(s, @"^\w+$") ? s + "$" : "'" + s.Replace("'", "''") + "$'");
            foreach (string name in names.OrderBy(n => n, StringComparer.OrdinalIgnoreCase))
                tables.Rows.Add(null, null, name, "TABLE");
            return tables;
        }

        internal DataTable Select(string sql, OleDbParameterCollection parameters)
        {
            Statement statement = Parse(sql, parameters);
            if (statement.SetColumn != null)
                throw new OleDbException("A query that does not return rows cannot fill a table: " + sql);
            DataTable table = BuildTable(ReadTable(statement.Table));
            List<int> columns = statement.Where.Select(c => ColumnIndex(table, c.Column)).ToList();
            foreach (DataRow row in table.Rows.Cast<DataRow>().ToList())
                if (!statement.Where.Select((c, i) => c.Test(row[columns[i]])).All(t => t))
                    table.Rows.Remove(row);
            table.AcceptChanges();
            return table;
        }

        internal int Execute(string sql, OleDbParameterCollection parameters)
        {
            Statement statement = Parse(sql, parameters);
            // A SELECT given to ExecuteNonQuery is only parsed, and its table is never opened. So
            // a table that does not exist still gives -1 here, whereas ACE runs the query and
            // raises an error for the missing object.
            if (statement.SetColumn == null)
                return -1;
            if (text)
                throw new OleDbException("Updating data in a linked table is not supported by this ISAM.");
            if (!Path.GetExtension(dataSource).Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                throw new OleDbException("This OLE DB stand-in writes only to .xlsx workbooks.");
            return UpdateXlsx(statement);
        }

        private static int ColumnIndex(DataTable table, string column)
        {
            int index = table.Columns.IndexOf(column);
            if (index < 0)
                throw new OleDbException(NoValue);
            return index;
        }

        private static OleDbException NotFound(string table)
        {
            return new OleDbException("The database engine could not find the object '" + table + "'. Make sure the object exists and that you spell its name and the path name correctly.");
        }

        /// <summary>The rows of a table as raw cell values (null for an empty cell).</summary>
        private List<object[]> ReadTable(string table)
        {
            if (text)
            {
                string file = Path.Combine(dataSource, table.Replace('#', '.'));
                if (!File.Exists(file))
                    throw NotFound(table);
                return ReadDelimited(File.ReadAllText(file));
            }
            bool isSheet = IsSheet(table, out string sheetName);
            Dictionary<string, List<object[]>> workbook = ReadWorkbook(sheetName);
            if (!isSheet || !workbook.TryGetValue(sheetName, out List<object[]> rows))
                throw NotFound(table);
            return rows;
        }

        /// <summary>The sheet that a table name such as Sheet1$ or 'My sheet$' names; false when it names none.</summary>
        private static bool IsSheet(string table, out string sheetName)
        {
            Match sheet = Regex.Match(table, @"^(?:'(.*)\$'|([^']*)\$)$");
            sheetName = sheet.Groups[1].Success ? sheet.Groups[1].Value.Replace("''", "'") : sheet.Groups[2].Value;
            return sheet.Success;
        }

        /// <summary>Sheet names with their rows; only the rows of the sheet named (when one is).</summary>
        private Dictionary<string, List<object[]>> ReadWorkbook(string sheetName)
        {
            Dictionary<string, List<object[]>> sheets = new Dictionary<string, List<object[]>>(StringComparer.OrdinalIgnoreCase);
            try
            {
                using (FileStream stream = File.Open(dataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        List<object[]> rows = new List<object[]>();
                        while (sheetName != null && reader.Name.Equals(sheetName, StringComparison.OrdinalIgnoreCase) && reader.Read())
                        {
                            object[] cells = new object[reader.FieldCount];
                            for (int c = 0; c < cells.Length; c++)
                                cells[c] = reader.GetValue(c);
                            rows.Add(cells);
                        }
                        sheets[reader.Name] = rows;
                    }
                    while (reader.NextResult());
                }
            }
            catch (ExcelReaderException)
            {
                throw new OleDbException("External table is not in the expected format.");
            }
            return sheets;
        }

        /// <summary>Comma-delimited text; "quoted" fields may hold commas, doubled quotes and line breaks.</summary>
        private static List<object[]> ReadDelimited(string content)
        {
            List<object[]> rows = new List<object[]>();
            List<object> fields = new List<object>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i <= content.Length; i++)
            {
                char ch = i < content.Length ? content[i] : '\n';
                if (quoted && i < content.Length)
                {
                    if (ch != '"')
                        field.Append(ch);
                    else if (i + 1 < content.Length && content[i + 1] == '"')
                        field.Append(content[++i]);
                    else
                        quoted = false;
                }
                else if (ch == '"')
                    quoted = true;
                else if (ch == ',' || ch == '\n')
                {
                    fields.Add(field.Length == 0 ? null : field.ToString());
                    field.Clear();
                    if (ch == '\n')
                    {
                        if (fields.Count > 1 || fields[0] != null)
                            rows.Add(fields.ToArray());
                        fields.Clear();
                    }
                }
                else if (ch != '\r')
                    field.Append(ch);
            }
            return rows;
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || (value is string s && s.Length == 0);
        }

        /// <summary>
        /// The used rows (leading and trailing empty rows left out) as a table: with HDR=Yes the
        /// first row names the columns. A column whose values are all of one type keeps that type;
        /// any other column is text.
        /// </summary>
        private DataTable BuildTable(List<object[]> rows)
        {
            int first = rows.FindIndex(r => !r.All(IsEmpty));
            int last = rows.FindLastIndex(r => !r.All(IsEmpty));
            List<object[]> used = first < 0 ? new List<object[]>() : rows.GetRange(first, last - first + 1);
            object[] names = header && used.Count > 0 ? used[0] : new object[0];
            List<object[]> body = header && used.Count > 0 ? used.Skip(1).ToList() : used;
            DataTable table = new DataTable();
            int width = used.Count == 0 ? 0 : used.Max(r => r.Length);
            for (int c = 0; c < width; c++)
            {
                string name = c < names.Length ? Convert.ToString(names[c]) : null;
                if (string.IsNullOrWhiteSpace(name) || table.Columns.Contains(name))
                    name = "F" + (c + 1);
                // The type is chosen from every body row, and a column of mixed types becomes text
                // whether or not IMEX=1 is set. ACE guesses from the first rows only (eight by
                // default) and, without IMEX=1, takes the majority type and leaves cells of other
                // types empty. Text-file cells are all strings, so every column is text, whereas
                // the Jet text driver guesses number and date types.
                List<Type> types = body.Select(r => c < r.Length ? r[c] : null).Where(v => !IsEmpty(v)).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add(name, types.Count == 1 ? types[0] : typeof(string));
            }
            foreach (object[] cells in body)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < cells.Length; c++)
                    if (!IsEmpty(cells[c]))
                        row[c] = table.Columns[c].DataType == typeof(string) ? Convert.ToString(cells[c]) : cells[c];
                table.Rows.Add(row);
            }
            return table;
        }

        private sealed class Statement
        {
            public string Table;
            public string SetColumn;
            public object SetValue;
            public readonly List<Condition> Where = new List<Condition>();
        }

        private sealed class Condition
        {
            public string Column;
            public string Operator;
            public object Operand;

            /// <summary>NULL on either side matches nothing; numbers compare as numbers, text without case.</summary>
            public bool Test(object value)
            {
                if (IsEmpty(value) || Operand == null || Operand is DBNull)
                    return false;
                if (Operator == "LIKE")
                {
                    string pattern = string.Concat(Convert.ToString(Operand).Select(ch => ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString())));
                    return Regex.IsMatch(Convert.ToString(value), "^" + pattern + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                int compared;
                // A text operand against a number cell compares the number's text form. A number
                // operand against text that does not parse as a number fails the row without an
                // error. ACE raises a data type mismatch in criteria expression for such mixes
                // instead.
                if (Operand is string)
                    compared = string.Compare(Convert.ToString(value), (string)Operand, StringComparison.OrdinalIgnoreCase);
                else if (value is double || value is string && double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out double _))
                    compared = Convert.ToDouble(value, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(Operand, CultureInfo.InvariantCulture));
                else
                    return false;
                switch (Operator)
                {
                    case "=": return compared == 0;
                    case "<>": return compared != 0;
                    case "<": return compared < 0;
                    case ">": return compared > 0;
                    case "<=": return compared <= 0;
                    default: return compared >= 0;
                }
            }
        }

        private static Statement Parse(string sql, OleDbParameterCollection parameters)
        {
            List<string> tokens = new List<string>();
            string text = sql ?? string.Empty;
            int position = 0;
            for (Match m = TokenPattern.Match(text); m.Success; m = TokenPattern.Match(text, position))
            {
                tokens.Add(m.Groups[1].Value);
                position = m.Index + m.Length;
            }
            if (text.Substring(position).Trim().Length > 0)
                throw new OleDbException("Syntax error in query expression '" + sql + "'.");

            int next = 0, parameter = 0;
            Func<string, bool> accept = word =>
            {
                bool found = next < tokens.Count && tokens[next].Equals(word, StringComparison.OrdinalIgnoreCase);
                next += found ? 1 : 0;
                return found;
            };
            Func<string> expect = () =>
            {
                if (next == tokens.Count)
                    throw new OleDbException("Syntax error in query expression '" + sql + "'.");
                return tokens[next++];
            };
            Func<string> name = () =>
            {
                string token = expect();
                if (token.StartsWith("["))
                    return token.Substring(1, token.Length - 2).Replace("]]", "]");
                if (char.IsLetter(token[0]))
                    return token;
                throw new OleDbException("Syntax error in query expression '" + sql + "'.");
            };
            Func<object> operand = () =>
            {
                string token = expect();
                if (token == "?")
                {
                    if (parameter == parameters.Count)
                        throw new OleDbException(NoValue);
                    return parameters[parameter++].Value;
                }
                if (token.StartsWith("'"))
                    return token.Substring(1, token.Length - 2).Replace("''", "'");
                if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                    return number;
                throw new OleDbException(NoValue);
            };

            Statement statement = new Statement();
            if (accept("SELECT") && accept("*") && accept("FROM"))
                statement.Table = name();
            else if (next == 0 && accept("UPDATE"))
            {
                statement.Table = name();
                if (!accept("SET"))
                    throw new OleDbException("Syntax error in UPDATE statement.");
                statement.SetColumn = name();
                if (!accept("="))
                    throw new OleDbException("Syntax error in UPDATE statement.");
                statement.SetValue = operand();
            }
            else
                throw new OleDbException("This OLE DB stand-in understands only SELECT * FROM [table] and UPDATE [table] SET [column] = value, each with an optional WHERE: " + sql);
            if (accept("WHERE"))
            {
                do
                {
                    Condition condition = new Condition { Column = name(), Operator = expect().ToUpperInvariant() };
                    if (!Operators.Contains(condition.Operator))
                        throw new OleDbException("Syntax error in query expression '" + sql + "'.");
                    condition.Operand = operand();
                    statement.Where.Add(condition);
                }
                while (accept("AND"));
            }
            if (next != tokens.Count)
                throw new OleDbException("Syntax error in query expression '" + sql + "'.");
            return statement;
        }

        /// <summary>
        /// Sets the column in every row of the sheet that meets the WHERE conditions, writing the
        /// value as text into the workbook's sheet XML, and returns how many rows it changed.
        /// </summary>
        private int UpdateXlsx(Statement statement)
        {
            bool isSheet = IsSheet(statement.Table, out string sheetName);
            using (ZipArchive zip = new ZipArchive(File.Open(dataSource, FileMode.Open, FileAccess.ReadWrite), ZipArchiveMode.Update))
            {
                XElement sheetEntry = Load(zip, "xl/workbook.xml").Descendants(Main + "sheet")
                    .FirstOrDefault(s => isSheet && string.Equals((string)s.Attribute("name"), sheetName, StringComparison.OrdinalIgnoreCase));
                if (sheetEntry == null)
                    throw NotFound(statement.Table);
                string target = (string)Load(zip, "xl/_rels/workbook.xml.rels").Elements(PackageRel + "Relationship")
                    .First(r => (string)r.Attribute("Id") == (string)sheetEntry.Attribute(Rel + "id")).Attribute("Target");
                string path = target.StartsWith("/") ? target.Substring(1) : "xl/" + target;
                List<string> shared = zip.GetEntry("xl/sharedStrings.xml") == null ? new List<string>()
                    : Load(zip, "xl/sharedStrings.xml").Elements(Main + "si").Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToList();
                XElement worksheet = Load(zip, path);

                List<Dictionary<int, XElement>> rows = worksheet.Descendants(Main + "row")
                    .Select(r => r.Elements(Main + "c").ToDictionary(c => ColumnOf((string)c.Attribute("r")))).ToList();
                Func<Dictionary<int, XElement>, int, object> valueAt = (cells, column) => cells.TryGetValue(column, out XElement cell) ? CellValue(cell, shared) : null;
                int first = rows.FindIndex(r => r.Keys.Any(c => !IsEmpty(valueAt(r, c))));
                Dictionary<int, XElement> names = header && first >= 0 ? rows[first] : new Dictionary<int, XElement>();
                Func<string, int> columnNamed = column =>
                {
                    foreach (int c in names.Keys)
                        if (string.Equals(Convert.ToString(valueAt(names, c)), column, StringComparison.OrdinalIgnoreCase))
                            return c;
                    Match f = Regex.Match(column, @"^F(\d+)$", RegexOptions.IgnoreCase);
                    if (f.Success)
                        return int.Parse(f.Groups[1].Value) - 1;
                    throw new OleDbException(NoValue);
                };
                int setColumn = columnNamed(statement.SetColumn);
                List<int> whereColumns = statement.Where.Select(c => columnNamed(c.Column)).ToList();

                int changed = 0;
                for (int r = Math.Max(first, 0) + (header ? 1 : 0); r < rows.Count; r++)
                {
                    if (!statement.Where.Select((c, i) => c.Test(valueAt(rows[r], whereColumns[i]))).All(t => t))
                        continue;
                    if (!rows[r].TryGetValue(setColumn, out XElement cell))
                    {
                        XElement row = worksheet.Descendants(Main + "row").ElementAt(r);
                        cell = new XElement(Main + "c", new XAttribute("r", ColumnName(setColumn) + (string)row.Attribute("r")));
                        XElement before = row.Elements(Main + "c").LastOrDefault(c => ColumnOf((string)c.Attribute("r")) < setColumn);
                        if (before == null)
                            row.AddFirst(cell);
                        else
                            before.AddAfterSelf(cell);
                        rows[r][setColumn] = cell;
                    }
                    cell.RemoveNodes();
                    cell.SetAttributeValue("t", null);
                    if (!IsEmpty(statement.SetValue))
                    {
                        cell.SetAttributeValue("t", "inlineStr");
                        cell.Add(new XElement(Main + "is", new XElement(Main + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), Convert.ToString(statement.SetValue))));
                    }
                    changed++;
                }
                using (Stream stream = zip.GetEntry(path).Open())
                {
                    stream.SetLength(0);
                    worksheet.Save(stream);
                }
                return changed;
            }
        }

        private static XElement Load(ZipArchive zip, string path)
        {
            using (Stream stream = zip.GetEntry(path).Open())
                return XElement.Load(stream);
        }

        private static object CellValue(XElement cell, List<string> shared)
        {
            string type = (string)cell.Attribute("t");
            string value = (string)cell.Element(Main + "v");
            if (type == "inlineStr")
                return string.Concat(cell.Descendants(Main + "t").Select(t => t.Value));
            if (value == null)
                return null;
            if (type == "s")
                return shared[int.Parse(value, CultureInfo.InvariantCulture)];
            if (type == "b")
                return value == "1";
            if (type == "str" || type == "e")
                return value;
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>"C7" gives 2 (columns count from 0).</summary>
        private static int ColumnOf(string reference)
        {
            int column = 0;
            foreach (char ch in reference.TakeWhile(char.IsLetter))
                column = column * 26 + char.ToUpperInvariant(ch) - 'A' + 1;
            return column - 1;
        }

        private static string ColumnName(int column)
        {
            string name = string.Empty;
            for (column++; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }
    }
}
