// Stand-in for Microsoft SQL Server, written for this project: rewrites the T-SQL spellings the project
// sends into DuckDB SQL (IsNull, Convert, COUNT, DELETE/INSERT without FROM/INTO, T-SQL types, @parameters).
using System.Text;
using System.Text.RegularExpressions;

static class TSql
{
    // names receives the (lower-case) parameter names the statement uses.
    public static string Rewrite(string sql, List<string> names)
    {
        // String literals and comments are set aside, so that the rewriting touches code only.
        var aside = new List<string>();
        var sb = new StringBuilder();
        for (int i = 0; i < sql.Length;)
        {
            int j;
            bool nLit = (sql[i] == 'N' || sql[i] == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''
                && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_'));
            if (sql[i] == '\'' || nLit)
            {
                int st = nLit ? i + 1 : i;
                for (j = st + 1; j < sql.Length; j++)
                {
                    if (sql[j] != '\'') continue;
                    if (j + 1 < sql.Length && sql[j + 1] == '\'') j++;
                    else break;
                }
                j = Math.Min(j + 1, sql.Length);
                aside.Add(sql[st..j]);
            }
            else if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                j = sql.IndexOf('\n', i);
                if (j < 0) j = sql.Length;
                aside.Add(sql[i..j]);
            }
            else
            {
                sb.Append(sql[i++]);
                continue;
            }
            sb.Append('\u0001').Append(aside.Count - 1).Append('\u0002');
            i = j;
        }
        string s = Regex.Replace(sb.ToString(), @"(?im)^\s*GO\s*$", ";");
        s = Convert(s);
        s = Regex.Replace(s, @"(?i)\bIsNull\s*\(", "COALESCE(");
        s = Regex.Replace(s, @"(?i)\bCOUNT\s*\(([^()]*)\)", "CAST(COUNT($1) AS INT)"); // T-SQL's COUNT is an int
        s = Regex.Replace(s, @"(?i)\b(BIT|DATETIME2?|SMALLDATETIME|N?VARCHAR|N?CHAR|NTEXT)\b(\s*\(\s*(\d+|MAX)\s*\))?",
            m => m.Groups[1].Value.ToUpperInvariant() switch { "BIT" => "BOOLEAN", "DATETIME" or "DATETIME2" or "SMALLDATETIME" => "TIMESTAMP", _ => "VARCHAR" });
        s = Regex.Replace(s, @"(?im)(^|;)(\s*)DELETE\s+(?!FROM\b)", "$1$2DELETE FROM ");
        s = Regex.Replace(s, @"(?im)(^|;)(\s*)INSERT\s+(?!INTO\b)", "$1$2INSERT INTO ");
        s = Regex.Replace(s, @"(?<!@)@(\w+)", m =>
        {
            string n = m.Groups[1].Value.ToLowerInvariant();
            if (names != null && !names.Contains(n)) names.Add(n);
            return "$" + n;
        });
        return Regex.Replace(s, "\u0001(\\d+)\u0002", m => aside[int.Parse(m.Groups[1].Value)]);
    }

    // Convert(T, x[, style]) -> CAST(x AS T), nested calls included.
    static string Convert(string s)
    {
        var m = Regex.Match(s, @"(?i)\bCONVERT\s*\(");
        if (!m.Success) return s;
        var commas = new List<int>();
        int j = m.Index + m.Length, d = 0;
        for (; ; j++)
        {
            char c = s[j];
            if (c == '(') d++;
            else if (c == ')' && d-- == 0) break;
            else if (c == ',' && d == 0) commas.Add(j);
        }
        string typ = s[(m.Index + m.Length)..commas[0]].Trim();
        string x = s[(commas[0] + 1)..(commas.Count > 1 ? commas[1] : j)].Trim();
        return s[..m.Index] + "CAST(" + Convert(x) + " AS " + typ + ")" + Convert(s[(j + 1)..]);
    }
}
