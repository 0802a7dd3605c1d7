/*
 * Holds a mutable name/value pair and turns delimited text of the form name=value into an
 * ObjectList of such pairs. Q scans the characters with a two-state loop and cuts each value at
 * the separator unless it sits inside double quotes. Extract trims and unquotes each piece. Q then
 * merges names ending in *0* with their numbered continuation parts and decodes the joined value,
 * and P and m search a parsed list by name through C.
 */
namespace ibo40p {
  sealed class NameValuePair {
    string name="" , value="" ;
    public NameValuePair( string name,string value) {
      this.name=name;
      this.value=value;
    }
    public void E(string v) {
      this.name=v;
    }
    public string U() {
      return this.name;
    }
    public void r(string v) {
      this.value=v;
    }
    public string J() {
      return this.value;
    }
    public bool C(string v) {
      return fs.U(v,this.name);
    }
    public override string ToString() {
      return this.name+"=\""+this.value+"\"";
    }
    /// <summary>
    /// Trims whitespace, then drops at most one quote from each end, so ` "ab" ` gives ab; a lone
    /// quote survives only when start equals end.
    /// </summary>
    private static string Extract(char[] chars,int start,int end,bool trim,bool unquote) {
      if (trim) {
        while (start<chars.Length&&char.IsWhiteSpace(chars[start])) {
          start++;
        }
        while (end>start&&char.IsWhiteSpace(chars[end-1])) {
          end--;
        }
      }
      if (unquote) {
        if (start<end&&chars[start]=='\"') {
          start++;
        }
        if (start<end&&chars[end-1]=='\"') {
          end--;
        }
      }
      return new string(chars,start,end-start);
    }
    public static ObjectList J(string v) {
      return Q(v,';');
    }
    /// <summary>
    /// State 0 reads a name up to '='; state 1 reads a value up to an unquoted separator. For `a=1;
    /// b="x;y"` with ';' this yields a=1 and b=x;y.
    /// </summary>
    public static ObjectList Q(string v,char separator) {
      ObjectList list=new ObjectList();
      int state=0;
      int start=0,pos=0;
      string name="" , value="" ;
      bool quoted=false;
      char [] chars=new char[0];
      if (!string.IsNullOrEmpty(v)) {
        chars=v.ToCharArray();
      }
      for (pos=0;pos<chars.Length;pos++) {
        char c=chars[pos];
        switch(state) {
          case 0:
          // In state 0 a ';' discards the text before it, so an item without '=' adds no pair.
          if (c==';') {
            start=pos+1;
          } else if (c=='=') {
            name=Extract(chars,start,pos,true,false);
            start=pos+1;
            state=1;
          }
          break;
          case 1:
          if (c=='\"') {
            quoted=!quoted;
          } else if (c==separator&&!quoted) {
            value=Extract(chars,start,pos,true,true);
            list.I(new NameValuePair(name,value));
            start=pos+1;
            state=0;
          }
          break;
        }
      }
      // The last value needs no trailing separator.
      if (state==1) {
        value=Extract(chars,start,pos,true,true);
        list.I(new NameValuePair(name,value));
      }
      for (int i=0;i<list.t();i++) {
        NameValuePair param=(NameValuePair)list.L(i);
        // A name like t*0* begins a value split over t*1*, t*2* and so on, which are appended in
        // rising order and removed.
        if (param.U().EndsWith("*0*")) {
          name=param.U();
          name=fs.H(name,0,name.Length-3);
          value=param.J();
          int part=1;
          for (int j=0;j<list.t();j++) {
            NameValuePair next=(NameValuePair)list.L(j);
            if (next.C(name+"*"+part+"*")) {
              value+=next.J();
              list.RemoveAt(j);
              // Removing an entry before i shifts the current pair down one slot; j-- rechecks the
              // entry that moved into slot j.
              if (j<i) {
                i--;
              }
              part++;
              j--;
            }
          }
          // The joined value is split at its first two single quotes; only the text after the
          // second one goes through the byte loop.
          int first=value.IndexOf('\'',0);
          int second=value.IndexOf('\'',first+1);
          string charset=fs.H(value,0,first);
          string language=fs.H(value,first+1,second);
          byte[] bytes=fs.km(fs.D(value,second+1));
          ByteBuffer decoder=new ByteBuffer();
          decoder.A(charset);
          int k=0;
          while (k<bytes.Length) {
            byte b=bytes[k++];
            // A '%' byte consumes the two bytes after it to produce one byte.
            if (b=='%') {
              b=UrlEncoder.A(bytes,k);
              k+=2;
            }
            decoder.J(b);
          }
          param.E(name);
          param.r(decoder.A());
        }
      }
      return list;
    }
    public static bool P(ObjectList v,string w) {
      for (int i=0;i<v.t();i++) {
        NameValuePair param=(NameValuePair)v.L(i);
        if (param.C(w)) {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Returns the value of the first pair that C matches, or "" when none does.
    /// </summary>
    public static string m(ObjectList v,string w) {
      for (int i=0;i<v.t();i++) {
        NameValuePair param=(NameValuePair)v.L(i);
        if (param.C(w)) {
          return param.J();
        }
      }
      return "";
    }
  }
}
