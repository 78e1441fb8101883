// Stand-in for the SQLFormatter library (SQLFormatter.Wrapper.SQLFormat), written for this
// project: used by ActionPanel.AppConfigControl's Helper and SyntaxEditorDialog to lay out Query settings.
using System;
using System.Collections.Generic;
using System.Text;

namespace SQLFormatter.Wrapper
{
    /// <summary>
    /// Lays out SQL text: runs of white space collapse to one space, and each main clause keyword
    /// (SELECT, FROM, WHERE, GROUP BY, ORDER BY, HAVING, the JOIN forms, UNION) starts a new line,
    /// upper-cased and indented by its parenthesis depth. String literals, quoted names and
    /// comments are copied unchanged. Formatting formatted text gives the same text again.
    /// </summary>
    public class SQLFormat
    {
        private const string Indent = "    ";

        // Each entry is a clause as a sequence of words; longer forms come first so that
        // "LEFT OUTER JOIN" wins over "LEFT JOIN" and "UNION ALL" over "UNION".
        private static readonly string[][] ClauseKeywords =
        {
            new[] { "LEFT", "OUTER", "JOIN" },
            new[] { "RIGHT", "OUTER", "JOIN" },
            new[] { "FULL", "OUTER", "JOIN" },
            new[] { "GROUP", "BY" },
            new[] { "ORDER", "BY" },
            new[] { "INNER", "JOIN" },
            new[] { "LEFT", "JOIN" },
            new[] { "RIGHT", "JOIN" },
            new[] { "FULL", "JOIN" },
            new[] { "CROSS", "JOIN" },
            new[] { "CROSS", "APPLY" },
            new[] { "OUTER", "APPLY" },
            new[] { "UNION", "ALL" },
            new[] { "SELECT" },
            new[] { "FROM" },
            new[] { "WHERE" },
            new[] { "HAVING" },
            new[] { "JOIN" },
            new[] { "UNION" },
        };

        private enum TokenKind { Word, Space, LineComment, Other }

        private struct Token
        {
            public TokenKind Kind;
            public string Text;
        }

        private string m_formatted = string.Empty;

        public void FormatSQLString(string sql)
        {
            m_formatted = Format(sql ?? string.Empty);
        }

        public string GetFormattedSQLString()
        {
            return m_formatted;
        }

        private static string Format(string sql)
        {
            List<Token> tokens = Tokenize(sql);
            StringBuilder result = new StringBuilder();
            int depth = 0;
            bool pendingSpace = false;
            bool atLineStart = true;

            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                switch (token.Kind)
                {
                    case TokenKind.Space:
                        pendingSpace = !atLineStart;
                        continue;
                    case TokenKind.LineComment:
                        if (pendingSpace)
                            result.Append(' ');
                        result.Append(token.Text);
                        NewLine(result, depth);
                        atLineStart = true;
                        pendingSpace = false;
                        continue;
                }

                int clauseLength = token.Kind == TokenKind.Word ? MatchClause(tokens, i) : 0;
                if (clauseLength > 0)
                {
                    if (!atLineStart)
                        NewLine(result, depth);
                    for (int k = 0; k < clauseLength; k++)
                    {
                        if (k > 0)
                            result.Append(' ');
                        result.Append(tokens[i + 2 * k].Text.ToUpperInvariant());
                    }
                    i += 2 * (clauseLength - 1);
                    atLineStart = false;
                    pendingSpace = false;
                    continue;
                }

                if (token.Text == ")" && depth > 0)
                    depth--;
                if (pendingSpace && !atLineStart)
                    result.Append(' ');
                result.Append(token.Text);
                if (token.Text == "(")
                    depth++;
                atLineStart = false;
                pendingSpace = false;
            }

            return result.ToString().TrimEnd();
        }

        private static void NewLine(StringBuilder result, int depth)
        {
            // Trailing spaces of the finished line are dropped so that a second pass is stable.
            while (result.Length > 0 && result[result.Length - 1] == ' ')
                result.Length--;
            if (result.Length > 0)
                result.AppendLine();
            for (int d = 0; d < depth; d++)
                result.Append(Indent);
        }

        /// <summary>
        /// Returns the number of words of the clause keyword starting at tokens[index] (words are
        /// separated by exactly one space token), or 0 when none starts there.
        /// </summary>
        private static int MatchClause(List<Token> tokens, int index)
        {
            // A name after a dot (t.From) is a column, not a clause.
            if (index > 0 && tokens[index - 1].Text == ".")
                return 0;
            foreach (string[] clause in ClauseKeywords)
            {
                bool matches = true;
                for (int k = 0; k < clause.Length && matches; k++)
                {
                    int wordIndex = index + 2 * k;
                    matches = wordIndex < tokens.Count
                              && tokens[wordIndex].Kind == TokenKind.Word
                              && string.Equals(tokens[wordIndex].Text, clause[k], StringComparison.OrdinalIgnoreCase)
                              && (k == 0 || tokens[wordIndex - 1].Kind == TokenKind.Space);
                }
                if (matches)
                    return clause.Length;
            }
            return 0;
        }

        private static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                TokenKind kind;

                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                        i++;
                    kind = TokenKind.Space;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\r' && sql[i] != '\n')
                        i++;
                    kind = TokenKind.LineComment;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    kind = TokenKind.Other;
                }
                else if (c == '\'' || c == '"' || c == '[')
                {
                    // Literals and quoted names run to their closing quote; a doubled quote
                    // ('' or "" or ]]) stays inside.
                    char close = c == '[' ? ']' : c;
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == close)
                            {
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        i++;
                    }
                    kind = TokenKind.Other;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$'))
                        i++;
                    kind = TokenKind.Word;
                }
                else
                {
                    i++;
                    kind = TokenKind.Other;
                }

                tokens.Add(new Token { Kind = kind, Text = sql.Substring(start, i - start) });
            }
            return tokens;
        }
    }
}
