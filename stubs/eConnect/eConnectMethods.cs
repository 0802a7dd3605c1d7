// Stand-in replacement of Microsoft.Dynamics.GP.eConnect (not served), compiled into the program:
// eConnectMethods and eConnectException with the members that the program calls. Dynamics GP is a
// host that is not here, so this is a plain stand-in for it on the GP database stand-in
// (stubs/ErpDatabases/gp.sql, PostgreSQL through the SqlClient replacement; the connection string
// names the company database). CreateTransactionEntity keeps each document of the eConnect XML it
// is sent, as the program serialized it, in table eConnect_Document, after checking that the
// company holds every vendor and account that the XML names (else it
// throws eConnectException and keeps nothing). GetEntity answers the lists that the program
// requests (vendors, accounts, customers, projects with their budget rows, project access, cost
// categories) from the company's tables, filtered by the request's WhereClause.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Microsoft.Dynamics.GP.eConnect
{
    public class eConnectException : Exception
    {
        public eConnectException(string message) : base(message) { }
    }

    public class eConnectMethods : IDisposable
    {
        /// <summary>Elements whose value must be a record of the company, and the query that finds it.</summary>
        private static readonly Dictionary<string, string> MasterRecords = new Dictionary<string, string>
        {
            { "VENDORID", "SELECT COUNT(*) FROM PM00200 WHERE VENDORID = @v" },
            { "ACTNUMST", "SELECT COUNT(*) FROM GL00105 n JOIN GL00100 a ON a.ACTINDX = n.ACTINDX WHERE n.ACTNUMST = @v AND a.ACTIVE = 1" },
        };

        /// <summary>
        /// A list that GetEntity serves: the element of each record, the tables it is read from and
        /// the columns it returns, the columns a WhereClause may name, and (OUTPUTTYPE 2) the detail
        /// rows of each record, found by the record's column DetailKey.
        /// </summary>
        private sealed class Entity
        {
            public string Element, From, DetailElement, DetailFrom;
            public string[] Columns, Filters, DetailColumns;
            public int DetailKey;
        }

        private static readonly Dictionary<string, Entity> Entities = new Dictionary<string, Entity>
        {
            { "Vendor", new Entity { Element = "Vendor", From = "PM00200",
                Columns = new[] { "VENDORID", "VENDNAME", "VENDSTTS" }, Filters = new[] { "VENDORID" } } },
            { "GL_Accounts", new Entity { Element = "GL_Accounts", From = "GL00105 JOIN GL00100 USING (ACTINDX)",
                Columns = new[] { "ACTNUMST", "ACTINDX" }, Filters = new[] { "ACTNUMST" },
                DetailElement = "Details", DetailKey = 1, DetailFrom = "GL00100 WHERE ACTINDX = @key",
                DetailColumns = new[] { "PSTNGTYP", "ACTIVE" } } },
            { "Customer", new Entity { Element = "Customer", From = "RM00101",
                Columns = new[] { "CUSTNMBR", "CUSTNAME" }, Filters = new[] { "MODIFDT" } } },
            { "Project_Acct_Project", new Entity { Element = "PA_Project",
                From = "PA01201",
                Columns = new[] { "PAPROJNUMBER", "PAprojname", "CUSTNMBR", "PASTAT", "PAFBeginDate", "PAFEndDate", "PABTotalCost", "PAprojmngrid" },
                Filters = new[] { "PAPROJNUMBER", "PAProjectType", "PASTAT", "PAFEndDate" },
                DetailElement = "Budget", DetailKey = 0,
                DetailFrom = "PA01301 WHERE PAPROJNUMBER = @key ORDER BY PACOSTCATID",
                DetailColumns = new[] { "PAPROJNUMBER", "PACOSTCATID", "PATU", "PAFBeginDate", "PAFEndDate", "PAbllngtype", "PABTotalCost" } } },
            { "Project_Acct_Project_Access", new Entity { Element = "Proj_Access_List", From = "PA01408",
                Columns = new[] { "PAPROJNUMBER", "EMPLOYID" }, Filters = new[] { "PAPROJNUMBER" } } },
            { "Project_Acct_Cost_Category", new Entity { Element = "Cost_Category", From = "PA01001",
                Columns = new[] { "PACOSTCATID", "PACOSTCATNME" }, Filters = new string[0] } },
        };

        /// <summary>Date columns: a WhereClause compares them with a date in the current culture's form.</summary>
        private static readonly HashSet<string> DateColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "MODIFDT", "PAFEndDate" };

        public string CreateTransactionEntity(string ConnectionString, string sXML)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(sXML);
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                // Each name and value once: a voucher's lines repeat the same vendor and accounts.
                foreach (var field in xml.DocumentElement.SelectNodes("//*").Cast<XmlElement>().Select(f => new { f.LocalName, f.InnerText }).Distinct())
                {
                    string query;
                    if (MasterRecords.TryGetValue(field.LocalName, out query) && Convert.ToInt32(Scalar(connection, query, field.InnerText)) == 0)
                        throw new eConnectException(field.LocalName + " '" + field.InnerText + "' does not exist in this company; the document was not created.");
                }
                foreach (XmlElement document in xml.DocumentElement.ChildNodes.OfType<XmlElement>())
                {
                    SqlCommand insert = new SqlCommand("INSERT INTO eConnect_Document (DOCTYPE, DOCNUMBR, ENTITYID, DOCXML) VALUES (@t, @n, @e, @x)", connection);
                    insert.Parameters.AddWithValue("@t", document.LocalName);
                    insert.Parameters.AddWithValue("@n", First(document, "VCHNUMWK", "PATSNO", "PAerdocnumber"));
                    insert.Parameters.AddWithValue("@e", First(document, "VENDORID", "EMPLOYID"));
                    insert.Parameters.AddWithValue("@x", document.OuterXml);
                    insert.ExecuteNonQuery();
                }
            }
            return xml.OuterXml;
        }

        /// <summary>
        /// The records that each eConnectOut request asks for, one element per record named as the
        /// program reads them; OUTPUTTYPE 2 adds each record's detail rows. The WhereClause may
        /// compare the list's columns with numbers or quoted values, joined by and/or and brackets;
        /// the values are sent as parameters.
        /// </summary>
        public string GetEntity(string ConnectionString, string sXML)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml(sXML);
            XmlDocument answer = new XmlDocument();
            answer.AppendChild(answer.CreateElement("eConnect"));
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                foreach (XmlElement rq in request.SelectNodes("//eConnectOut"))
                {
                    string docType = Text(rq, "DOCTYPE");
                    Entity entity;
                    if (!Entities.TryGetValue(docType, out entity))
                        throw new eConnectException("DOCTYPE '" + docType + "' is not served.");
                    SqlCommand select = new SqlCommand("SELECT " + string.Join(", ", entity.Columns) + " FROM " + entity.From, connection);
                    select.CommandText += Where(entity, Text(rq, "WhereClause"), docType, select) + " ORDER BY 1, 2";
                    foreach (object[] row in Read(select, entity.Columns.Length))
                    {
                        XmlElement record = Append(answer.DocumentElement, entity.Element, entity.Columns, row);
                        if (Text(rq, "OUTPUTTYPE") != "2" || entity.DetailElement == null)
                            continue;
                        SqlCommand details = new SqlCommand("SELECT " + string.Join(", ", entity.DetailColumns) + " FROM " + entity.DetailFrom, connection);
                        details.Parameters.AddWithValue("@key", row[entity.DetailKey]);
                        foreach (object[] detail in Read(details, entity.DetailColumns.Length))
                            Append(record, entity.DetailElement, entity.DetailColumns, detail);
                    }
                }
            }
            return answer.DocumentElement.OuterXml;
        }

        /// <summary>
        /// The WhereClause as SQL: each column must be one the list may be filtered by, each value
        /// becomes a parameter (a date column's value is read as a date of the current culture, an
        /// empty one as SQL Server reads it: 1900-01-01).
        /// </summary>
        private static string Where(Entity entity, string where, string docType, SqlCommand select)
        {
            int values = 0;
            StringBuilder sql = new StringBuilder();
            string column = null;
            int at = 0;
            foreach (Match token in Regex.Matches(where, @"\s*('(?:[^']|'')*'|\d+|>=|<=|<>|[=<>()]|\w+)\s*"))
            {
                string t = token.Groups[1].Value;
                if (token.Index != at)
                    break;
                at += token.Length;
                if (t[0] == '\'' || char.IsDigit(t[0]))
                {
                    object value = t[0] == '\'' ? (object)t.Substring(1, t.Length - 2).Replace("''", "'") : int.Parse(t, CultureInfo.InvariantCulture);
                    if (value is string && column != null && DateColumns.Contains(column))
                        value = ((string)value).Trim().Length == 0 ? new DateTime(1900, 1, 1) : DateTime.Parse((string)value, CultureInfo.CurrentCulture);
                    t = "@w" + values++;
                    select.Parameters.AddWithValue(t, value);
                }
                else if (char.IsLetter(t[0]) && !t.Equals("and", StringComparison.OrdinalIgnoreCase) && !t.Equals("or", StringComparison.OrdinalIgnoreCase))
                {
                    if (!entity.Filters.Contains(t, StringComparer.OrdinalIgnoreCase))
                        break;
                    column = t;
                }
                sql.Append(' ').Append(t);
            }
            if (at != where.Length)
                throw new eConnectException("WhereClause '" + where + "' is not supported for " + docType + ".");
            return sql.Length == 0 ? "" : " WHERE" + sql;
        }

        /// <summary>All rows of the query, read before the next query runs on the connection.</summary>
        private static List<object[]> Read(SqlCommand select, int columns)
        {
            List<object[]> rows = new List<object[]>();
            using (SqlDataReader reader = select.ExecuteReader())
                while (reader.Read())
                    rows.Add(Enumerable.Range(0, columns).Select(i => reader[i]).ToArray());
            return rows;
        }

        /// <summary>One record element: a child per column, dates in XML form, text trimmed.</summary>
        private static XmlElement Append(XmlElement parent, string name, string[] columns, object[] row)
        {
            XmlElement record = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
            for (int i = 0; i < columns.Length; i++)
                record.AppendChild(parent.OwnerDocument.CreateElement(columns[i])).InnerText = row[i] is DateTime
                    ? ((DateTime)row[i]).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                    : Convert.ToString(row[i], CultureInfo.InvariantCulture).Trim();
            return record;
        }

        public void Dispose() { }

        private static object Scalar(SqlConnection connection, string query, string value)
        {
            SqlCommand command = new SqlCommand(query, connection);
            command.Parameters.AddWithValue("@v", value);
            return command.ExecuteScalar();
        }

        private static object First(XmlElement document, params string[] names)
        {
            XmlNode node = names.Select(n => document.SelectSingleNode(".//" + n)).FirstOrDefault(n => n != null);
            return node == null ? (object)DBNull.Value : node.InnerText;
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            return node == null ? "" : node.InnerText;
        }
    }
}
