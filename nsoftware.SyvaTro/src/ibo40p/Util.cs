// Small helpers of the component (written for the build from what HttpClient, NameValuePair and the OFX classes call):
// constants, string and byte utilities, lists, buffers, a tokenizer and stream wrappers.
namespace ibo40p
{
	using System;
	using System.IO;
	using System.Text;

	/// <summary>Shared constants and the installed-licence probe.</summary>
	internal static class fH
	{
		internal static readonly string jz = "";
		internal static readonly byte[] jx = new byte[0];
		internal static readonly string kb = "\r\n";
		internal static readonly byte[] ke = new byte[] { 13, 10 };
		internal static readonly string Q = ":";

		/// <summary>
		/// True only when a licence is installed on this machine; none is, and none is made here,
		/// so the components always go on to their runtime-key or licence-provider check.
		/// </summary>
		internal static bool s()
		{
			return false;
		}
	}

	/// <summary>String and byte helpers. Bytes map to chars one to one (Latin-1) unless noted.</summary>
	internal static class fs
	{
		static readonly Encoding Raw = Encoding.GetEncoding(28591);

		internal static string A(string value) { return value ?? ""; }
		internal static string D(string s, int start) { return s.Substring(start); }
		internal static string H(string s, int start, int end) { return s.Substring(start, end - start); }
		internal static bool U(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
		internal static byte[] N(byte[] data) { return data == null ? fH.jx : (byte[])data.Clone(); }
		internal static byte[] kP(string s) { return Raw.GetBytes(s ?? ""); }
		internal static byte[] km(string s) { return kP(s); }
		internal static string kf(byte[] data) { return data == null ? "" : Raw.GetString(data); }
		internal static string kQ(byte[] data) { return data == null ? "" : Encoding.UTF8.GetString(data); }
		internal static string kH(int value) { return value.ToString("X"); }

		internal static byte[] k(byte[] data, int offset, int count)
		{
			byte[] part = new byte[count];
			Array.Copy(data, offset, part, 0, count);
			return part;
		}

		/// <summary>The value as a big-endian number of the given byte count.</summary>
		internal static byte[] x(int value, int count)
		{
			byte[] bytes = new byte[count];
			for (int i = count - 1; i >= 0; i--, value >>= 8) bytes[i] = (byte)value;
			return bytes;
		}

		/// <summary>Mode 6 hashes with MD5; mode 8 turns bytes into lower-case hex text bytes.</summary>
		internal static byte[] H(int mode, byte[] data)
		{
			switch (mode)
			{
			case 6:
				using (var md5 = System.Security.Cryptography.MD5.Create()) return md5.ComputeHash(data);
			case 8:
				StringBuilder hex = new StringBuilder(data.Length * 2);
				foreach (byte b in data) hex.Append(b.ToString("x2"));
				return kP(hex.ToString());
			}
			throw new ft(101, "Unknown encoding mode " + mode + ".");
		}

		/// <summary>Mode 1 is Base64 of the text's bytes.</summary>
		internal static string Y(int mode, string text)
		{
			if (mode != 1) throw new ft(101, "Unknown encoding mode " + mode + ".");
			return Convert.ToBase64String(kP(text));
		}

		internal static string[] P(string s, string separator, bool trim)
		{
			string[] parts = s.Split(new string[] { separator }, StringSplitOptions.None);
			if (trim) for (int i = 0; i < parts.Length; i++) parts[i] = parts[i].Trim();
			return parts;
		}
	}

	/// <summary>A growable byte buffer; A(charset) and A() turn its bytes into text.</summary>
	internal class ByteBuffer
	{
		MemoryStream data = new MemoryStream();
		string charset = "";

		internal void s() { data.SetLength(0); }
		internal void O(byte[] buffer, int offset, int count) { data.Write(buffer, offset, count); }
		internal ByteBuffer L(byte[] bytes) { data.Write(bytes, 0, bytes.Length); return this; }
		internal ByteBuffer U(byte[] bytes) { return L(bytes); }
		internal void J(byte b) { data.WriteByte(b); }
		internal byte[] W() { return data.ToArray(); }
		internal void A(string name) { charset = name ?? ""; }

		internal string A()
		{
			Encoding encoding = Encoding.UTF8;
			try
			{
				if (charset.Length > 0) encoding = Encoding.GetEncoding(charset);
			}
			catch (ArgumentException)
			{
			}
			return encoding.GetString(W());
		}
	}

	/// <summary>An object list with the short accessors the component uses.</summary>
	internal class ObjectList : System.Collections.ArrayList
	{
		internal void I(object item) { Add(item); }
		internal object L(int index) { return this[index]; }
		internal object D(int index) { return this[index]; }
		internal object B() { return Count == 0 ? null : this[Count - 1]; }
		internal void m(object item, int index) { this[index] = item; }
		internal int t() { return Count; }
	}

	/// <summary>Splits text into tokens on the given delimiters (white space by default).</summary>
	internal class Tokenizer
	{
		readonly string[] tokens;
		int next;

		internal Tokenizer(string text) : this(text, " \t\r\n") { }

		internal Tokenizer(string text, string delimiters)
		{
			tokens = (text ?? "").Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
		}

		internal bool A() { return next < tokens.Length; }

		internal string I()
		{
			if (!A()) throw new ft(101, "No more tokens.");
			return tokens[next++];
		}
	}

	/// <summary>A string builder whose A(...) calls chain.</summary>
	internal class TextBuilder
	{
		readonly StringBuilder text;
		internal TextBuilder() { text = new StringBuilder(); }
		internal TextBuilder(string start) { text = new StringBuilder(start); }
		internal TextBuilder A(string s) { text.Append(s); return this; }
		internal string I() { return text.ToString(); }
		public override string ToString() { return text.ToString(); }
	}

	/// <summary>Collects output bytes: f appends, U takes them, J clears.</summary>
	internal class OutputBuffer
	{
		MemoryStream data = new MemoryStream();
		internal void f(byte[] buffer, int offset, int count) { data.Write(buffer, offset, count); }
		internal byte[] U() { return data.ToArray(); }
		internal void J() { data.SetLength(0); }
	}

	/// <summary>A readable stream of the component: O reads, N closes.</summary>
	internal class ReadOnlyStream : Stream
	{
		protected Stream inner;
		internal ReadOnlyStream() { }
		internal ReadOnlyStream(Stream inner) { this.inner = inner; }
		internal int O(byte[] buffer, int offset, int count) { return Read(buffer, offset, count); }
		internal void N() { Close(); }
		public override bool CanRead { get { return true; } }
		public override bool CanSeek { get { return inner.CanSeek; } }
		public override bool CanWrite { get { return false; } }
		public override long Length { get { return inner.Length; } }
		public override long Position { get { return inner.Position; } set { inner.Position = value; } }
		public override void Flush() { }
		public override int Read(byte[] buffer, int offset, int count) { return inner.Read(buffer, offset, count); }
		public override long Seek(long offset, SeekOrigin origin) { return inner.Seek(offset, origin); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		protected override void Dispose(bool disposing)
		{
			if (disposing && inner != null) inner.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>Reads a file.</summary>
	internal class FileReadStream : ReadOnlyStream
	{
		internal FileReadStream(string fileName) : base(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)) { }
	}

	/// <summary>Reads a byte array.</summary>
	internal class ByteArrayReadStream : ReadOnlyStream
	{
		internal ByteArrayReadStream(byte[] data) : base(new MemoryStream(data, false)) { }
	}

	/// <summary>Reads another stream through a buffer.</summary>
	internal class BufferedReadStream : ReadOnlyStream
	{
		internal BufferedReadStream(Stream source) : base(new BufferedStream(source)) { }
	}

	/// <summary>A configuration setting "Name" (a read) or "Name=Value" (a write).</summary>
	internal class ConfigurationSetting
	{
		readonly string name;
		readonly string value;

		internal ConfigurationSetting(string setting)
		{
			int equals = setting.IndexOf('=');
			name = (equals < 0 ? setting : setting.Substring(0, equals)).Trim();
			value = equals < 0 ? null : setting.Substring(equals + 1);
		}

		internal string E() { return name; }
		internal bool A(string settingName) { return fs.U(name, settingName); }
		internal bool W() { return value == null; }
		internal string B() { return value == null ? "" : value.Trim(); }
		internal string v() { return value ?? ""; }

		internal bool A()
		{
			string text = B();
			return fs.U(text, "true") || fs.U(text, "on") || text == "1";
		}

		internal int I()
		{
			int result;
			if (!int.TryParse(B(), out result)) throw new ft(101, "Invalid value for " + name + ": " + B() + ".");
			return result;
		}

		internal long N()
		{
			long result;
			if (!long.TryParse(B(), out result)) throw new ft(101, "Invalid value for " + name + ": " + B() + ".");
			return result;
		}
	}

	/// <summary>Clock value used to vary client nonces.</summary>
	internal static class Clock
	{
		internal static long t() { return DateTime.UtcNow.Ticks; }
	}

	/// <summary>Waits on a monitor the caller holds.</summary>
	internal static class MonitorWait
	{
		internal static void Q(object syncObj, int milliseconds)
		{
			System.Threading.Monitor.Wait(syncObj, milliseconds);
		}
	}
}
