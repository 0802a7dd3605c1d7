// Stand-in replacement of Microsoft.Dynamics.GP.eConnect (not served), compiled into the program:
// eConnectMethods and eConnectException with the members that the program calls. Dynamics GP is a
// host that is not here, so this is a plain stand-in for it on the GP database stand-in
// (stubs/ErpDatabases/gp.sql, PostgreSQL through the SqlClient replacement; the connection string
// names the company database). CreateTransactionEntity keeps each document of the eConnect XML it
// is sent, as the program serialized it, in table eConnect_Document, after checking that the
// company holds every vendor and account that the XML names (else it
// throws eConnectException and keeps nothing). GetEntity answers Vendor and GL_Accounts requests
// from PM00200, GL00100 and GL00105.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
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

        /// <summary>The lists that GetEntity serves: query, key column, and the columns it returns.</summary>
        private static readonly Dictionary<string, string[]> Entities = new Dictionary<string, string[]>
        {
            { "Vendor", new[] { "SELECT VENDORID, VENDNAME, VENDSTTS FROM PM00200", "VENDORID", "VENDORID", "VENDNAME", "VENDSTTS" } },
            { "GL_Accounts", new[] { "SELECT n.ACTNUMST, a.ACTINDX, a.ACTDESCR, a.PSTNGTYP, a.ACTIVE FROM GL00105 n JOIN GL00100 a ON a.ACTINDX = n.ACTINDX", "n.ACTNUMST", "ACTNUMST", "ACTINDX", "ACTDESCR", "PSTNGTYP", "ACTIVE" } },
        };

        public string CreateTransactionEntity(string ConnectionString, string sXML)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(sXML);
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                foreach (XmlElement field in xml.DocumentElement.SelectNodes("//*"))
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
        /// The records that each eConnectOut request asks for, one element per record named like
        /// its DOCTYPE; OUTPUTTYPE 2 puts the fields after the key under Details. The WhereClause
        /// may name the key column with one quoted value.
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
                    string[] entity;
                    if (!Entities.TryGetValue(docType, out entity))
                        throw new eConnectException("DOCTYPE '" + docType + "' is not served.");
                    SqlCommand select = new SqlCommand(entity[0], connection);
                    string where = Text(rq, "WhereClause");
                    if (where.Trim().Length > 0)
                    {
                        Match m = Regex.Match(where, @"^\s*(\w+)\s*=\s*'((?:[^']|'')*)'\s*$");
                        if (!m.Success || !entity[1].EndsWith(m.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
                            throw new eConnectException("WhereClause '" + where + "' is not supported for " + docType + ".");
                        select.CommandText += " WHERE " + entity[1] + " = @v";
                        select.Parameters.AddWithValue("@v", m.Groups[2].Value.Replace("''", "'"));
                    }
                    bool details = Text(rq, "OUTPUTTYPE") == "2";
                    using (SqlDataReader reader = select.ExecuteReader())
                        while (reader.Read())
                        {
                            XmlElement record = (XmlElement)answer.DocumentElement.AppendChild(answer.CreateElement(docType));
                            XmlElement parent = record;
                            for (int i = 0; i < entity.Length - 2; i++)
                            {
                                if (i == 1 && details)
                                    parent = (XmlElement)record.AppendChild(answer.CreateElement("Details"));
                                string value = reader.IsDBNull(i) ? "" : Convert.ToString(reader[i], CultureInfo.InvariantCulture).Trim();
                                parent.AppendChild(answer.CreateElement(entity[i + 2])).InnerText = value;
                            }
                        }
                }
            }
            return answer.DocumentElement.OuterXml;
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
