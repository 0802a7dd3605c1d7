/*
 * Opens a file for writing through FileOpener and keeps the stream in the inherited stream field,
 * creating or truncating the file unless append is set.
 */
using System;
using System.IO;

namespace App.Storage
{
	internal sealed class FileWriter : StreamWriterBase
	{
		/// <summary>
		/// Defaults to overwriting the file with no sharing.
		/// </summary>
		internal FileWriter( string path )
			: this( path, false )
		{
		}

		internal FileWriter( string path, bool append )
			: this( path, append, FileShare.None )
		{
		}

		internal FileWriter( string path, bool append, FileShare share )
		{
			try
			{
				this.stream = FileOpener.Open( path, append ? FileMode.Append : FileMode.Create, FileAccess.Write, share );
			}
			catch ( Exception ex )
			{
				// Every opening failure becomes an IOException carrying the original message and
				// inner exception.
				throw new IOException ( ex.Message, ex );
			}
		}
	}
}
