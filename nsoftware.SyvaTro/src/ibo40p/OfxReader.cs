// Reads OFX data (written for the build: the components' own file and response reading). OFX 1.x
// is SGML after a "NAME:VALUE" header; OFX 2.x is XML after an <?OFX ...?> header. QBO files are
// OFX. Both become one tree of elements: an aggregate has children, a field has a value.
namespace ibo40p
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Text;

	internal class OfxElement
	{
		internal readonly string Name;
		internal string Value;
		internal readonly List<OfxElement> Children = new List<OfxElement>();

		internal OfxElement(string name)
		{
			Name = name;
		}

		/// <summary>The first direct child of that name, or null.</summary>
		internal OfxElement Child(string name)
		{
			foreach (OfxElement child in Children)
				if (fs.U(child.Name, name)) return child;
			return null;
		}

		/// <summary>The first element of that name below this one (depth first), or null.</summary>
		internal OfxElement Find(string name)
		{
			foreach (OfxElement child in Children)
			{
				if (fs.U(child.Name, name)) return child;
				OfxElement found = child.Find(name);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>The value of the first field of that name below this one; "" when there is none.</summary>
		internal string Text(string name)
		{
			OfxElement found = Find(name);
			return found == null || found.Value == null ? "" : found.Value;
		}

		/// <summary>The children of the element found by name, except the named fields (for example a
		/// transaction list's DTSTART and DTEND); empty when the element is missing.</summary>
		internal ObjectList List(string name, params string[] except)
		{
			ObjectList items = new ObjectList();
			OfxElement list = fs.U(Name, name) ? this : Find(name);
			if (list == null) return items;
			foreach (OfxElement child in list.Children)
				if (Array.FindIndex(except, n => fs.U(n, child.Name)) < 0) items.I(child);
			return items;
		}

		/// <summary>
		/// The element as OFX text: an aggregate with its end tag, a field with an end tag in XML
		/// (OFX 2.x) and without one in SGML (OFX 1.x).
		/// </summary>
		internal string ToText(bool xml)
		{
			StringBuilder text = new StringBuilder();
			Write(text, this, xml);
			return text.ToString();
		}

		public override string ToString()
		{
			return ToText(true);
		}

		static void Write(StringBuilder text, OfxElement element, bool xml)
		{
			if (element.Value != null)
			{
				text.Append('<').Append(element.Name).Append('>');
				text.Append(element.Value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
				if (xml) text.Append("</").Append(element.Name).Append('>');
				text.Append("\r\n");
				return;
			}
			text.Append('<').Append(element.Name).Append(">\r\n");
			foreach (OfxElement child in element.Children) Write(text, child, xml);
			text.Append("</").Append(element.Name).Append(">\r\n");
		}

		internal static List<T> Wrap<T>(ObjectList items, Func<OfxElement, T> make)
		{
			List<T> wrapped = new List<T>();
			if (items != null)
				foreach (OfxElement item in items) wrapped.Add(make(item));
			return wrapped;
		}
	}

	internal static class OfxReader
	{
		/// <summary>Reads an OFX file, decoding it as its header says.</summary>
		internal static string ReadFile(string fileName)
		{
			byte[] data;
			try
			{
				data = File.ReadAllBytes(fileName);
			}
			catch (Exception ex)
			{
				throw new ft(ex, 601, "Cannot read OFX data file " + fileName + ": " + ex.Message);
			}
			return Decode(data);
		}

		/// <summary>
		/// Bytes to text: UTF-8 when the data says so (XML encoding, ENCODING:UTF-8, or a byte-order
		/// mark); otherwise the SGML header's CHARSET code page, with Windows-1252 as the default.
		/// </summary>
		internal static string Decode(byte[] data)
		{
			string head = Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 512)).ToUpperInvariant();
			Encoding encoding = null;
			bool bom = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF;
			if (bom || head.Contains("ENCODING:UTF-8") || head.Contains("<?XML"))
			{
				encoding = Encoding.UTF8;
			}
			else
			{
				int at = head.IndexOf("CHARSET:", StringComparison.Ordinal);
				int codePage;
				string charset = at < 0 ? "" : head.Substring(at + 8).Split('\r', '\n')[0].Trim();
				try
				{
					encoding = Encoding.GetEncoding(int.TryParse(charset, out codePage) ? codePage : 1252);
				}
				catch (Exception)
				{
					encoding = Encoding.GetEncoding(28591);
				}
			}
			string text = encoding.GetString(data);
			return text.Length > 0 && text[0] == '\uFEFF' ? text.Substring(1) : text;
		}

		/// <summary>
		/// Parses OFX text into its OFX element. A tag followed by text is a field, whose end tag is
		/// optional (SGML); a tag followed by another tag opens an aggregate, which an end tag must
		/// close. An unclosed element met by its parent's end tag was an empty field.
		/// </summary>
		internal static OfxElement Parse(string text)
		{
			int start = text == null ? -1 : text.IndexOf("<OFX>", StringComparison.OrdinalIgnoreCase);
			if (start < 0) throw new ft(602, "The data is not OFX: no <OFX> element was found.");

			OfxElement root = new OfxElement("");
			List<OfxElement> open = new List<OfxElement> { root };
			int pos = start;
			while (pos < text.Length)
			{
				int lt = text.IndexOf('<', pos);
				if (lt < 0)
				{
					if (text.Substring(pos).Trim().Length > 0) throw new ft(603, "Text outside any OFX element at offset " + pos + ".");
					break;
				}
				int gt = text.IndexOf('>', lt);
				if (gt < 0) throw new ft(603, "Unterminated tag at offset " + lt + ".");
				string tag = text.Substring(lt + 1, gt - lt - 1).Trim();
				pos = gt + 1;
				if (tag.StartsWith("?") || tag.StartsWith("!")) continue;

				if (tag.StartsWith("/"))
				{
					Close(open, tag.Substring(1).Trim(), lt);
					continue;
				}

				bool selfClosed = tag.EndsWith("/");
				OfxElement element = new OfxElement(selfClosed ? tag.TrimEnd('/').Trim() : tag);
				if (element.Name.Length == 0) throw new ft(603, "Empty tag at offset " + lt + ".");
				open[open.Count - 1].Children.Add(element);
				if (selfClosed)
				{
					element.Value = "";
					continue;
				}

				int next = text.IndexOf('<', pos);
				string value = (next < 0 ? text.Substring(pos) : text.Substring(pos, next - pos)).Trim();
				// The element's own end tag follows (XML, or SGML written with end tags).
				bool endTag = next >= 0 && string.Compare(text, next, "</" + element.Name + ">", 0, element.Name.Length + 3, StringComparison.OrdinalIgnoreCase) == 0;
				if (value.Length > 0)
				{
					element.Value = Unescape(value);
					pos = next < 0 ? text.Length : next;
					if (endTag)
						pos = next + element.Name.Length + 3;
				}
				else if (endTag)
				{
					element.Value = "";
					pos = next + element.Name.Length + 3;
				}
				else
				{
					open.Add(element);
				}
			}
			if (open.Count > 1)
				throw new ft(604, "The OFX data ends before <" + open[open.Count - 1].Name + "> is closed.");
			if (root.Children.Count == 0 || !fs.U(root.Children[0].Name, "OFX"))
				throw new ft(602, "The data is not OFX: no <OFX> element was found.");
			return root.Children[0];
		}

		/// <summary>
		/// Closes the innermost open aggregate of that name. Elements opened inside it and never
		/// closed were empty fields: they stay as fields, and what followed them moves up to the
		/// aggregate.
		/// </summary>
		static void Close(List<OfxElement> open, string name, int offset)
		{
			int at = open.Count - 1;
			while (at > 0 && !fs.U(open[at].Name, name)) at--;
			if (at == 0) throw new ft(605, "End tag </" + name + "> at offset " + offset + " closes no open element.");
			for (int i = open.Count - 1; i > at; i--)
			{
				OfxElement empty = open[i];
				OfxElement parent = open[i - 1];
				empty.Value = "";
				parent.Children.AddRange(empty.Children);
				empty.Children.Clear();
				open.RemoveAt(i);
			}
			open.RemoveAt(at);
		}

		static string Unescape(string value)
		{
			if (value.IndexOf('&') < 0) return value;
			StringBuilder result = new StringBuilder(value.Length);
			int pos = 0;
			while (pos < value.Length)
			{
				int amp = value.IndexOf('&', pos);
				int semi = amp < 0 ? -1 : value.IndexOf(';', amp);
				if (amp < 0 || semi < 0)
				{
					result.Append(value, pos, value.Length - pos);
					break;
				}
				result.Append(value, pos, amp - pos);
				string entity = value.Substring(amp + 1, semi - amp - 1);
				string decoded = null;
				switch (entity.ToLowerInvariant())
				{
				case "amp": decoded = "&"; break;
				case "lt": decoded = "<"; break;
				case "gt": decoded = ">"; break;
				case "quot": decoded = "\""; break;
				case "apos": decoded = "'"; break;
				case "nbsp": decoded = "\u00A0"; break;
				default:
					int code;
					if (entity.StartsWith("#x", StringComparison.OrdinalIgnoreCase) && int.TryParse(entity.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
						decoded = char.ConvertFromUtf32(code);
					else if (entity.StartsWith("#") && int.TryParse(entity.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
						decoded = char.ConvertFromUtf32(code);
					break;
				}
				if (decoded == null)
				{
					// Not an entity (a bare '&' in SGML text): kept as written.
					result.Append('&');
					pos = amp + 1;
				}
				else
				{
					result.Append(decoded);
					pos = semi + 1;
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// An OFX date (YYYYMMDD, optionally HHMMSS, .XXX and [offset:zone]) as yyyy-MM-dd HH:mm:ss,
		/// in the time written (the offset is not applied). Empty stays empty; text that is not an
		/// OFX date is returned as it is.
		/// </summary>
		internal static string Date(string ofxDate)
		{
			if (string.IsNullOrEmpty(ofxDate)) return "";
			string digits = ofxDate;
			int cut = digits.IndexOfAny(new char[] { '.', '[' });
			if (cut >= 0) digits = digits.Substring(0, cut);
			digits = digits.Trim();
			DateTime date;
			string[] formats = { "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss" };
			if (!DateTime.TryParseExact(digits, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return ofxDate;
			return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}

		/// <summary>The current time as an OFX date.</summary>
		internal static string Now()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A date given to a component (an OFX date, or any date text .NET reads) as an OFX date;
		/// empty stays empty.
		/// </summary>
		internal static string ToOfx(string date)
		{
			if (string.IsNullOrEmpty(date)) return "";
			if (date.Length >= 8 && date.Substring(0, 8).Trim("0123456789".ToCharArray()).Length == 0)
				return date;
			DateTime parsed;
			if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
				throw new ft(606, "Invalid date: " + date + ".");
			return parsed.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}
	}
}
