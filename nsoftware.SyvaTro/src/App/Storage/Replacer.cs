/*
 * Stores a pattern and flag-derived RegexOptions at construction; Match applies them with
 * Regex.Matches and wraps the result in MatchSet, and the static Replace chains both steps using
 * flags 0.
 */
using System; using System.Collections; using System.Collections.Generic; using System.ComponentModel; using System.Diagnostics; using System.Drawing; using System.IO; using System.Resources; using System.Runtime.InteropServices; using System.Text; using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace App.Storage
{
internal sealed class Replacer // Regular expression implementation
{
 public Replacer( string pattern ) : this( pattern, 0 ) // Optional parameter constructor
 {}
 private System.Text.RegularExpressions.RegexOptions options = System.Text.RegularExpressions.RegexOptions.None; 
 private string regexPattern = "";
 public Replacer( string pattern, int flags ) // Constructor accepting options
 {
  this.options = System.Text.RegularExpressions.RegexOptions.None;
  // Bit 1 wins over bit 2, so flags 3 yields Singleline without Multiline.
  if( ( flags & 1 ) == 1 )
  {
   this.options |= System.Text.RegularExpressions.RegexOptions.Singleline;
  }
  else if( ( flags & 2 ) == 2 )
  {
   this.options |= System.Text.RegularExpressions.RegexOptions.Multiline;
  }
  if( ( flags & 4 ) == 4 )
  {
   this.options |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
  }
  // Added for any flags, so flags 0 gives CultureInvariant rather than None.
  this.options |= System.Text.RegularExpressions.RegexOptions.CultureInvariant;
  regexPattern = pattern;
 }

    // Match method
    public MatchSet Match( string input )
    {
        // The pattern is first parsed here, so an invalid pattern throws ArgumentException from
        // Match, not the constructor.
        return new MatchSet( input, System.Text.RegularExpressions.Regex.Matches( input, regexPattern, this.options ) );
    }
    // Search and replace method
    public static string Replace( string input, string pattern, string replacement )
    {
        Replacer replacer = new Replacer( pattern, 0 );
        MatchSet matches = replacer.Match( input );
        // When s() is false the original input is returned as is.
        if( !matches.s() )
        {
            return input;
        }
        return matches.I( replacement );
	}
}
}
