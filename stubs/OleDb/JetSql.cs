// Stand-in for the Jet OLE DB provider (System.Data.OleDb) of the Windows program: translates the Jet SQL
// dialect into SQLite SQL and converts values between SQLite and the types Jet gives.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Rewrites Jet SQL into SQLite SQL through a token list: Lex splits the text, then the
	/// Translate passes set each token's Out, Pre and Post, and the tokens are joined again.
	/// Parameters are renumbered, ISNULL, LEN and LEFT are rewritten, a + next to a quoted text
	/// becomes ||, and a lone digits-only GROUP BY item is quoted. The type half maps declared
	/// SQLite column types, or the values themselves, to the .NET types Jet returns, converts read
	/// values to those types, and turns outgoing values into forms SQLite can bind.
	/// </summary>
	internal static class JetSql
	{
		enum Kind { Space, Word, Number, Text, Name, Param, Punct }

		sealed class Token
		{
			public Kind Kind;
			public string Text;     // the source text (the rules look at this)
			public string Out;      // what is written in its place
			public string Pre = "";
			public string Post = "";
			public Token(Kind kind, string text) { Kind = kind; Text = text; Out = text; }
			public bool Is(string s) { return Kind != Kind.Text && Kind != Kind.Name && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase); }
		}

		// Jet SQL -> SQLite SQL. The Jet parameters (each '?', each distinct @name, in order of appearance)
		// become @jp1, @jp2, ... ; '?N' (SQLite's numbered form) is the N-th parameter; paramCount tells how many.
		public static string Translate(string sql, out int paramCount)
		{
			List<Token> t = Lex(sql);
			var names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			paramCount = 0;
			for (int i = 0; i < t.Count; i++)
			{
				if (t[i].Kind != Kind.Param) continue;
				int n;
				if (t[i].Text == "?") n = ++paramCount;
				else if (t[i].Text[0] == '?') { n = int.Parse(t[i].Text.Substring(1), CultureInfo.InvariantCulture); paramCount = Math.Max(paramCount, n); }
				else if (!names.TryGetValue(t[i].Text, out n)) { n = ++paramCount; names.Add(t[i].Text, n); }
				t[i].Out = "@jp" + n;
			}

			// Functions: ISNULL(x) -> ((x) IS NULL), LEFT(x,n) -> substr(x,1,n), LEN(x) -> length(x).
			for (int i = 0; i < t.Count; i++)
			{
				if (t[i].Kind != Kind.Word) continue;
				int open = NextSig(t, i);
				if (open < 0 || !t[open].Is("(")) continue;
				int prev = PrevSig(t, i);
				if (prev >= 0 && t[prev].Is(".")) continue;
				int close = Match(t, open);
				if (close < 0) continue;
				if (t[i].Is("isnull")) { t[i].Out = "("; t[close].Post += " IS NULL)"; }
				else if (t[i].Is("len")) t[i].Out = "length";
				else if (t[i].Is("left"))
				{
					int comma = TopLevel(t, open + 1, close, ",");
					if (comma >= 0) { t[i].Out = "substr"; t[comma].Post += "1,"; }
				}
			}

			// x + 'text' (Jet concatenates): x || 'text'; a digits-only text makes a number, as Jet compares it with one.
			for (int i = 0; i < t.Count; i++)
			{
				if (!t[i].Is("+")) continue;
				int p = PrevSig(t, i), n = NextSig(t, i);
				if (p < 0 || n < 0 || (t[p].Kind != Kind.Text && t[n].Kind != Kind.Text)) continue;
				int start = OperandStart(t, p), end = OperandEnd(t, n);
				if (start < 0 || end < 0) continue;
				bool number = (t[p].Kind != Kind.Text || Digits(t[p].Text)) && (t[n].Kind != Kind.Text || Digits(t[n].Text));
				t[i].Out = "||";
				t[start].Pre = (number ? "CAST((" : "(") + t[start].Pre;
				t[end].Post += number ? ") AS INTEGER)" : ")";
			}

			// GROUP BY 5, x: Jet groups by the constant, SQLite would read a column number; '5' is a constant for both.
			for (int i = 0; i < t.Count; i++)
			{
				if (!t[i].Is("group")) continue;
				int by = NextSig(t, i);
				if (by < 0 || !t[by].Is("by")) continue;
				int depth = 0, first = -1, count = 0;
				for (int j = by + 1; j <= t.Count; j++)
				{
					bool end = j == t.Count;
					if (!end)
					{
						Token k = t[j];
						if (k.Is("(")) depth++;
						else if (k.Is(")")) { if (depth == 0) end = true; else depth--; }
						else if (depth == 0 && (k.Is("having") || k.Is("order") || k.Is("union") || k.Is("limit") || k.Is(";"))) end = true;
					}
					if (end || (depth == 0 && t[j].Is(",")))
					{
						if (count == 1 && t[first].Kind == Kind.Number && Digits(t[first].Text))
							t[first].Out = "'" + t[first].Text + "'";
						first = -1; count = 0;
						if (end) break;
						continue;
					}
					if (t[j].Kind == Kind.Space) continue;
					if (first < 0) first = j;
					count++;
				}
			}

			var sb = new StringBuilder();
			foreach (Token k in t) sb.Append(k.Pre).Append(k.Out).Append(k.Post);
			return sb.ToString();
		}

		// The one table of "SELECT ... FROM table [WHERE ...]", without brackets; null if the FROM is not a single table.
		public static string SingleTable(string sql)
		{
			List<Token> t = Lex(sql);
			int depth = 0;
			for (int i = 0; i < t.Count; i++)
			{
				if (t[i].Is("(")) depth++;
				else if (t[i].Is(")")) depth--;
				else if (depth == 0 && t[i].Is("from"))
				{
					int n = NextSig(t, i);
					if (n < 0 || (t[n].Kind != Kind.Word && t[n].Kind != Kind.Name)) return null;
					for (int j = n + 1; j < t.Count; j++)
					{
						if (t[j].Is("(")) depth++;
						else if (t[j].Is(")")) depth--;
						else if (depth == 0 && (t[j].Is(",") || t[j].Is("join") || t[j].Is("."))) return null;
						else if (depth == 0 && (t[j].Is("where") || t[j].Is("order") || t[j].Is("group"))) break;
					}
					return t[n].Kind == Kind.Name ? t[n].Text.Substring(1, t[n].Text.Length - 2) : t[n].Text;
				}
			}
			return null;
		}

		public static string Quote(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}

		static List<Token> Lex(string s)
		{
			var t = new List<Token>();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				int j = i + 1;
				Kind kind = Kind.Punct;
				if (char.IsWhiteSpace(c))
				{
					kind = Kind.Space;
					while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
				}
				else if (c == '\'' || c == '"')
				{
					kind = Kind.Text;
					var v = new StringBuilder();
					while (j < s.Length)
					{
						if (s[j] == c) { if (j + 1 < s.Length && s[j + 1] == c) { v.Append(c); j += 2; continue; } j++; break; }
						v.Append(s[j++]);
					}
					// Jet reads "text" as a string too; SQLite gets it in single quotes.
					t.Add(new Token(kind, "'" + v.ToString().Replace("'", "''") + "'"));
					i = j;
					continue;
				}
				else if (c == '[')
				{
					kind = Kind.Name;
					while (j < s.Length && s[j] != ']') j++;
					if (j < s.Length) j++;
				}
				else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j])))
				{
					kind = Kind.Number;
					while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
					if (j + 1 < s.Length && (s[j] == 'e' || s[j] == 'E') && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '+' || s[j + 1] == '-') && j + 2 < s.Length && char.IsDigit(s[j + 2]))))
					{
						j += 2;
						while (j < s.Length && char.IsDigit(s[j])) j++;
					}
				}
				else if (char.IsLetter(c) || c == '_')
				{
					kind = Kind.Word;
					while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
				}
				else if (c == '?')
				{
					kind = Kind.Param;
					while (j < s.Length && char.IsDigit(s[j])) j++;
				}
				else if (c == '@' && j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_'))
				{
					kind = Kind.Param;
					while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
				}
				t.Add(new Token(kind, s.Substring(i, j - i)));
				i = j;
			}
			return t;
		}

		static bool Digits(string s)
		{
			if (s.StartsWith("'")) s = s.Substring(1, s.Length - 2);
			if (s.Length == 0) return false;
			foreach (char c in s) if (c < '0' || c > '9') return false;
			return true;
		}

		static int NextSig(List<Token> t, int i)
		{
			for (i++; i < t.Count; i++) if (t[i].Kind != Kind.Space) return i;
			return -1;
		}

		static int PrevSig(List<Token> t, int i)
		{
			for (i--; i >= 0; i--) if (t[i].Kind != Kind.Space) return i;
			return -1;
		}

		// Index of the ')' closing the '(' at open, or -1.
		static int Match(List<Token> t, int open)
		{
			int depth = 0;
			for (int i = open; i < t.Count; i++)
			{
				if (t[i].Is("(")) depth++;
				else if (t[i].Is(")") && --depth == 0) return i;
			}
			return -1;
		}

		static int MatchBack(List<Token> t, int close)
		{
			int depth = 0;
			for (int i = close; i >= 0; i--)
			{
				if (t[i].Is(")")) depth++;
				else if (t[i].Is("(") && --depth == 0) return i;
			}
			return -1;
		}

		// First token s at the top level of t[from..to), or -1.
		static int TopLevel(List<Token> t, int from, int to, string s)
		{
			int depth = 0;
			for (int i = from; i < to; i++)
			{
				if (t[i].Is("(")) depth++;
				else if (t[i].Is(")")) depth--;
				else if (depth == 0 && t[i].Is(s)) return i;
			}
			return -1;
		}

		static bool IsName(Token k)
		{
			return k.Kind == Kind.Word || k.Kind == Kind.Name;
		}

		// Start of the operand ending at token p: a literal, a [qualified.]name, f(...) or (...).
		static int OperandStart(List<Token> t, int p)
		{
			int start = p;
			if (t[p].Is(")"))
			{
				start = MatchBack(t, p);
				if (start < 0) return -1;
				int f = PrevSig(t, start);
				if (f >= 0 && t[f].Kind == Kind.Word) start = f;
				else return start;
			}
			else if (t[p].Kind == Kind.Punct || t[p].Kind == Kind.Space) return -1;
			if (!IsName(t[start])) return start;
			while (true)
			{
				int dot = PrevSig(t, start);
				if (dot < 0 || !t[dot].Is(".")) return start;
				int q = PrevSig(t, dot);
				if (q < 0 || !IsName(t[q])) return start;
				start = q;
			}
		}

		// End of the operand starting at token n.
		static int OperandEnd(List<Token> t, int n)
		{
			if (t[n].Is("(")) return Match(t, n);
			if (t[n].Kind == Kind.Punct || t[n].Kind == Kind.Space) return -1;
			if (!IsName(t[n])) return n;
			int end = n;
			while (true)
			{
				int q = NextSig(t, end);
				if (q >= 0 && t[q].Is("(") && t[end].Kind == Kind.Word) return Match(t, q);
				if (q < 0 || !t[q].Is(".")) return end;
				int r = NextSig(t, q);
				if (r < 0 || !IsName(t[r])) return end;
				end = r;
			}
		}

		// ---- Types ----

		// The .NET type Jet gives for a declared column type (null: unknown, e.g. an expression column).
		public static Type TypeOfDeclared(string decl)
		{
			if (string.IsNullOrEmpty(decl)) return null;
			string d = decl.ToUpperInvariant();
			if (d.Contains("BIT") || d.Contains("BOOL") || d.Contains("YESNO") || d.Contains("LOGICAL")) return typeof(bool);
			if (d.Contains("SMALLINT")) return typeof(short);
			if (d.Contains("TINYINT") || d == "BYTE") return typeof(byte);
			if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("MEMO") || d.Contains("CLOB") || d.Contains("STRING") || d.Contains("NOTE")) return typeof(string);
			if (d.Contains("INT") || d.Contains("COUNTER") || d.Contains("AUTOINCREMENT") || d.Contains("LONG") || d.Contains("IDENTITY")) return typeof(int);
			if (d.Contains("SINGLE")) return typeof(float);
			if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB")) return typeof(double);
			if (d.Contains("DEC") || d.Contains("NUM") || d.Contains("CURRENCY") || d.Contains("MONEY")) return typeof(decimal);
			if (d.Contains("DATE") || d.Contains("TIME")) return typeof(DateTime);
			if (d.Contains("BLOB") || d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("OLE")) return typeof(byte[]);
			return null;
		}

		// The type of a result column without a declared type, from its values (Jet has no 64-bit integer).
		public static Type TypeOfValues(List<object[]> rows, int i)
		{
			bool integer = false, real = false, big = false;
			Type other = null;
			foreach (object[] row in rows)
			{
				object v = row[i];
				if (v is long) { integer = true; long l = (long)v; if (l < int.MinValue || l > int.MaxValue) big = true; }
				else if (v is double) real = true;
				else if (v != null && v != DBNull.Value && other == null) other = v.GetType();
			}
			if (other != null) return (integer || real) ? typeof(string) : other;
			if (real) return typeof(double);
			if (integer) return big ? typeof(long) : typeof(int);
			return typeof(string);
		}

		public static object Value(SqliteDataReader r, int i)
		{
			return r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
		}

		// v converted to type t (null: keep, but Int64 -> Int32); strings as XML/invariant text.
		public static object ToType(object v, Type t)
		{
			if (v == null || v == DBNull.Value) return DBNull.Value;
			if (t == null || t == typeof(object))
			{
				if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
				return v;
			}
			if (v.GetType() == t) return v;
			CultureInfo inv = CultureInfo.InvariantCulture;
			if (t == typeof(string))
			{
				if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", inv);
				return Convert.ToString(v, inv);
			}
			string s = v as string;
			if (s != null)
			{
				s = s.Trim();
				if (s.Length == 0) return DBNull.Value;
				if (t == typeof(bool))
				{
					bool b;
					if (bool.TryParse(s, out b)) return b;
					return ParseDouble(s) != 0;
				}
				if (t == typeof(DateTime))
				{
					try { return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind); }
					catch (FormatException) { }
					DateTime d;
					if (DateTime.TryParse(s, inv, DateTimeStyles.None, out d)) return d;
					return DateTime.Parse(s, CultureInfo.CurrentCulture);
				}
				if (t == typeof(byte[])) return Convert.FromBase64String(s);
				if (t == typeof(decimal))
				{
					decimal m;
					if (decimal.TryParse(s, NumberStyles.Float, inv, out m)) return m;
					return decimal.Parse(s, NumberStyles.Float, CultureInfo.CurrentCulture);
				}
				v = ParseDouble(s);
			}
			if (t == typeof(bool)) return Convert.ToDouble(v, inv) != 0;
			if (v is bool && t != typeof(DateTime)) v = (bool)v ? 1 : 0;
			return Convert.ChangeType(v, t, inv);
		}

		static double ParseDouble(string s)
		{
			double d;
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
			return double.Parse(s, NumberStyles.Float, CultureInfo.CurrentCulture);
		}

		// A value as it is bound to a SQLite parameter.
		public static object ForSqlite(object v)
		{
			if (v == null || v == DBNull.Value) return DBNull.Value;
			// A Jet Yes/No column holds -1 for true, but this stub binds true as 1, so a stored
			// true differs from Jet's when it is read back as a number.
			if (v is bool) return (bool)v ? 1L : 0L;
			if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
			if (v is decimal || v is float) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
			if (v is char) return v.ToString();
			return v;
		}
	}
}
