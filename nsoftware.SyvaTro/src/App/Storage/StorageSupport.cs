// Support of FileWriter and Replacer (written for the build from what they call): the writer base
// holding the open stream, the file opener, and the match set with its replace.
using System.IO;
using System.Text.RegularExpressions;

namespace App.Storage
{
	internal abstract class StreamWriterBase : System.IDisposable
	{
		protected Stream stream;

		public void Dispose()
		{
			if ( stream != null )
				stream.Dispose();
			stream = null;
		}
	}

	internal static class FileOpener
	{
		internal static Stream Open( string path, FileMode mode, FileAccess access, FileShare share )
		{
			return new FileStream( path, mode, access, share );
		}
	}

	internal sealed class MatchSet
	{
		private readonly string input;
		private readonly MatchCollection matches;

		internal MatchSet( string input, MatchCollection matches )
		{
			this.input = input;
			this.matches = matches;
		}

		// Whether anything matched.
		internal bool s()
		{
			return matches.Count > 0;
		}

		// The input with every match replaced ($1, ${name} in the replacement refer to groups).
		internal string I( string replacement )
		{
			int last = 0;
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			foreach ( Match match in matches )
			{
				result.Append( input, last, match.Index - last ).Append( match.Result( replacement ) );
				last = match.Index + match.Length;
			}
			return result.Append( input, last, input.Length - last ).ToString();
		}
	}
}
