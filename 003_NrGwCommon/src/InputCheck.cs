/*
 * Validates configuration text fields one at a time. Each static method takes the raw string plus
 * its limits and returns an Error code instead of throwing. Most checks accept an empty string as
 * NONE and test length before characters, so a value that is too long reports OVER even if its
 * characters are also invalid. IpAddrCheck is built on IpFormatCheck; the other methods are
 * independent and share no state.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace NrGwCommon
{
    /// <summary>
    /// Contains only static methods, so callers use it without an instance.
    /// </summary>
    public class InputCheck
    {
        //エラー種別
        public enum Error
        {
            //エラーなし、途中でエラーなし
            NONE = 0,
            //規定の文字数を超えた
            OVER = 1,
            //フォーマットエラー
            FORMAT = 2,
            //MAC専用
            MACFORMAT = 3,
            //空
            EMPTY = 4,
            //MIN＆MAXの逆転
            REVERSE = 5,
            //元ユーザ・パスワードと同一
            SAME = 6,
            /// <summary>
            /// Returned only by PasswordCheck, when fewer than three of the four character classes
            /// (digits, lowercase, uppercase, listed symbols) appear.
            /// </summary>
            NOSATISFIED = 7
        }

        //IPアドレスのフォーマット確認
        public static Error IpFormatCheck(string ipaddress)
        {
            Error checkresult = Error.NONE;
            if (ipaddress != "")
            {
                string pattern = @"^(?:(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[1-9][0-9]|[0-9])\.){3}(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[1-9][0-9]|[0-9])$";
                if (Regex.IsMatch(ipaddress, pattern))
                {
                    return checkresult;
                }
                else
                {
                    //フォーマットエラー
                    checkresult = Error.FORMAT;
                }
            }
            return checkresult;
        }

        //整数チェック
        public static Error NumCheck(string Value, int max, int min)
        {
            // Note the parameter order, max before min. Empty input passes. Text that int.Parse
            // rejects, including values beyond the Int32 range, yields FORMAT. A parsed value
            // outside the inclusive range yields OVER, so NumCheck("0", 10, 1) returns OVER.
            Error checkresult = Error.NONE;
            int num;

            if (Value != "")
            {
                try
                {
                    num = int.Parse(Value);
                }
                catch
                {
                    checkresult = Error.FORMAT;
                    return checkresult;
                }
                if ((num < min) || (num > max))
                {
                    checkresult = Error.OVER;
                }
            }
            return checkresult;
        }

        //NMS向け文字列チェック
        public static Error NmsStrFormatCheck(string str, int count, int column)
        {
            // An empty value passes, except in columns 5 and 8, which return EMPTY. Every column
            // other than 3 uses the wider character set that also allows underscore.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                //PLMN/TAC/CelliDは空必須の項目です
                if ((column == 5) || (column == 8))
                {
                    checkresult = Error.EMPTY;
                }
                return checkresult;
            }
            // Length is tested before characters, so a value that is too long reports OVER
            // whatever it contains.
            if (str.Length > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            if (column == 3)
            {
                //IPアドレスは、半角英数、小数点、ハイフンを許可する
                //"^[0-9a-zA-Z.-]+$"
                if (!Regex.IsMatch(str, @"^[0-9a-zA-Z.-]+$"))
                {
                    // Column 3 allows only ASCII letters, digits, '.' and '-'. For example,
                    // "host_1" fails here but would pass in any other column.
                    checkresult = Error.FORMAT;
                    return checkresult;
                }
            }
            else
            {
                //半角英数、小数点、アンダースコア、ハイフンを許可する
                //"^[0-9a-zA-Z._-]+$"
                if (!Regex.IsMatch(str, @"^[0-9a-zA-Z._-]+$"))
                {
                    checkresult = Error.FORMAT;
                    return checkresult;
                }
            }
            return checkresult;
        }

        //ファイル名チェック
        public static Error FileNameCheck(string str, int count)
        {
            // Empty input is not special-cased, yet it still returns NONE: it passes the length
            // test, contains no invalid characters and matches the zero-or-more pattern.
            Error checkresult = Error.NONE;
            if (str.Length > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //使用出来ない文字のフォーマットチェック
            char[] invalidchars = Path.GetInvalidFileNameChars();
            // A name must clear two filters. It may contain no character from
            // Path.GetInvalidFileNameChars, and then only printable ASCII from '!' to '~',
            // excluding '!' and ','. For example, "log 1.txt" fails on the space and "a,b.txt"
            // fails on the comma.
            if (str.IndexOfAny(invalidchars) < 0)
            {
                //!（半角エクスクラメーション）、 ,（半角コンマ）以外の半角記号を許可、英数を許可
                if (!Regex.IsMatch(str, @"^[!-~]*$") || str.Contains("!") || str.Contains(","))
                {
                    checkresult = Error.FORMAT;
                    return checkresult;
                }
            }
            else
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //全角文字列チェック
        public static Error FullWidthStrFormatCheck(string str, int count)
        {
            // Length is measured in Shift-JIS bytes, so count is a byte budget. A full-width
            // character such as "あ" counts 2 and an ASCII letter counts 1, which makes "あいa" 5
            // bytes.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            //全角なら２バイト換算でチェック
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(str) > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            if (!Regex.IsMatch(str, @"^[^!\\#$%\&'()\*\+\/:,;<=>?@\[\\\]^`{|}\""~]+$"))
            {
                // The pattern rejects any of the listed ASCII symbols anywhere in the string.
                // Everything else is allowed, including full-width characters, spaces, letters,
                // digits and '-', '.' and '_'.
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //MACアドレスチェック
        public static Error MacFormatCheck(string str, int count)
        {
            // Unlike the optional fields, an empty MAC address returns EMPTY. The length must
            // equal count exactly, and only hex digits are allowed. With count 12, "00A0C9FF1234"
            // passes, while "00:A0:C9:FF:12:34" returns MACFORMAT because its 17 characters fail
            // the length test first.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                //MACアドレスは必須
                checkresult = Error.EMPTY;
                return checkresult;
            }
            if (str.Length != count)
            {
                //文字数不一致
                checkresult = Error.MACFORMAT;
                return checkresult;
            }

            //フォーマットチェック
            if (!Regex.IsMatch(str, @"^[0-9A-Fa-f]+$"))
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //汎用文字列チェック
        public static Error CommonStrFormatCheck(string str, int count)
        {
            // Empty passes; otherwise the value may hold at most count ASCII letters or digits.
            // With count 8, "abc_1" returns FORMAT and "abcdefghi" returns OVER.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            if (str.Length > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            //半角英数を許可する
            //"^[0-9a-zA-Z]+$"
            if (!Regex.IsMatch(str, @"^[0-9a-zA-Z]+$"))
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //汎用ユーザ名文字列チェック
        public static Error CommonUsernameFormatCheck(string str, int count)
        {
            // Same flow as CommonStrFormatCheck, but '.', '@' and '-' are also allowed, so an
            // address-like name such as "user.a@host-1" passes.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            if (str.Length > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            //半角英数、小数点、＠、ハイフンを許可する
            //"^[0-9a-zA-Z.@-]+$"
            if (!Regex.IsMatch(str, @"^[0-9a-zA-Z.@-]+$"))
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //RATチェック
        public static Error RatCheck(string str)
        {
            // Matching is exact and case-sensitive against the fixed list, so "4g", or "5G" with a
            // trailing space, returns FORMAT.
            Error checkresult = Error.NONE;
            if (str == "" || str == "4G" || str == "4G/5G(EN-DC)" || str == "4G/5G(EN-DC)/5G" || str == "5G")
            {
                return checkresult;
            }
            else
            {
                //フォーマットエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
        }

        //NATチェック
        public static Error NatTypeCheck(string str)
        {
            // As in RatCheck, empty is allowed and any other spelling, such as "Cone", returns
            // FORMAT.
            Error checkresult = Error.NONE;
            if (str == "" || str == "symmetric" || str == "cone")
            {
                return checkresult;
            }
            else
            {
                //フォーマットエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
        }

        //認証オプションチェック
        public static Error AuthTypeCheck(string str)
        {
            // Only the empty string and the four lower-case option names are accepted; "PAP"
            // returns FORMAT.
            Error checkresult = Error.NONE;
            if (str == "" || str == "none" || str == "pap" || str == "chap" || str == "auto")
            {
                return checkresult;
            }
            else
            {
                //フォーマットエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
        }

        //PDPタイプチェック
        public static Error PdpTypeCheck(string str)
        {
            // Only "ipv4" or empty are accepted; "ipv6" returns FORMAT.
            Error checkresult = Error.NONE;
            if (str == "" || str == "ipv4")
            {
                return checkresult;
            }
            else
            {
                //フォーマットエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
        }

        //電波強度チェック
        public static Error RadioWaveCheck(string level4, string level3, string level2, string level1)
        {
            // Each of the four thresholds is optional. An empty string leaves its value null, and
            // the lifted comparisons below are false for null, so that level drops out of every
            // later test.
            int? num4 = null;
            int? num3 = null;
            int? num2 = null;
            int? num1 = null;

            Error checkresult = Error.NONE;

            //チェック前の数値分類
            if (level4 != "")
            {
                try
                {
                    num4 = int.Parse(level4);
                }
                catch
                {
                    checkresult = Error.FORMAT;
                }
            }
            if (level3 != "")
            {
                try
                {
                    num3 = int.Parse(level3);
                }
                catch
                {
                    checkresult = Error.FORMAT;
                }
            }
            if (level2 != "")
            {
                try
                {
                    num2 = int.Parse(level2);
                }
                catch
                {
                    checkresult = Error.FORMAT;
                }
            }
            if (level1 != "")
            {
                try
                {
                    num1 = int.Parse(level1);
                }
                catch
                {
                    checkresult = Error.FORMAT;
                }
            }

            //数値が0以上ならエラー
            if (num4 >= 0 || num3 >= 0 || num2 >= 0 || num1 >= 0)
            {
                // Thresholds must be negative, such as "-60". Any parsed value of zero or more
                // sets OVER.
                checkresult = Error.OVER;
            }

            //大小逆転チェック MIN大＆MAX小はエラー
            if (num4 <= num3 && num4 != null && num3 != null)
            {
                // Levels must strictly decrease from level4 to level1 across every pair present,
                // and equal values count as reversed. For example, -50, -60, -70, -80 passes,
                // while level4 -60 with level3 -60 sets REVERSE.
                checkresult = Error.REVERSE;
            }
            if (num4 <= num2 && num4 != null && num2 != null)
            {
                checkresult = Error.REVERSE;
            }
            if (num4 <= num1 && num4 != null && num1 != null)
            {
                checkresult = Error.REVERSE;
            }
            if (num3 <= num2 && num3 != null && num2 != null)
            {
                checkresult = Error.REVERSE;
            }
            if (num3 <= num1 && num3 != null && num1 != null)
            {
                checkresult = Error.REVERSE;
            }
            if (num2 <= num1 && num2 != null && num1 != null)
            {
                checkresult = Error.REVERSE;
            }
            // Codes are overwritten rather than returned early, so a later REVERSE replaces OVER,
            // which replaces FORMAT. A level that fails to parse stays null and takes no part in
            // the range or order tests.
            return checkresult;
        }
        //サーバ疎通確認　優先Enabledのチェック
        public static Error EnabledCheck(string str)
        {
            // Accepts only "on", "off" or empty, compared case-sensitively.
            Error checkresult = Error.NONE;
            if (str == "" || str == "on" || str == "off")
            {
                return checkresult;
            }
            else
            {
                //フォーマットエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
        }

        //IPアドレスチェック
        public static Error IpAddrCheck(string ipaddressMin, string ipaddressMax)
        {
            Error checkresult = Error.NONE;
            Error minresult = IpFormatCheck(ipaddressMin);
            Error maxresult = IpFormatCheck(ipaddressMax);

            if ((minresult!= Error.NONE)|| (maxresult != Error.NONE))
            {
                //どちらか一方でもフォーマットエラーならエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
            // If either bound is empty, no order check runs, so a range with one side open passes.
            // The Split, index and int.Parse calls rely on IpFormatCheck having already guaranteed
            // four numeric octets.
            if ((ipaddressMin != "") && (ipaddressMax != ""))
            {
                string[] Min = ipaddressMin.Split('.');
                string[] Max = ipaddressMax.Split('.');
                int first_min = int.Parse(Min[0]);
                int first_max = int.Parse(Max[0]);
                int second_min = int.Parse(Min[1]);
                int second_max = int.Parse(Max[1]);
                int third_min = int.Parse(Min[2]);
                int third_max = int.Parse(Max[2]);
                int fourth_min = int.Parse(Min[3]);
                int fourth_max = int.Parse(Max[3]);

                //First IPのMinとMaxが逆転してるかチェック
                if (first_min > first_max)
                {
                    checkresult = Error.REVERSE;
                }
                else if (first_min == first_max && second_min > second_max)
                {
                    checkresult = Error.REVERSE;
                }
                else if (first_min == first_max && second_min == second_max && third_min > third_max)
                {
                    checkresult = Error.REVERSE;
                }
                else if (first_min == first_max && second_min == second_max && third_min == third_max && fourth_min > fourth_max)
                {
                    checkresult = Error.REVERSE;
                }
            }
            return checkresult;
        }

        //ポートプロトコルチェック
        public static Error PortProtocolCheck(string str)
        {
            // Accepts empty or one of five lower-case names. "tcpudp" is a single token, so
            // "tcp/udp" returns FORMAT.
            Error checkresult = Error.NONE;
            if (str == "" || str == "tcp" || str == "udp" ||str == "tcpudp" || str == "icmp" || str == "none")
            {
                return checkresult;
            }
            else
            {
                //フォーマットエラー
                checkresult = Error.FORMAT;
                return checkresult;
            }
        }

        //URLチェック
        public static Error UrlCheck(string str, int count)
        {
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            if (str.Length > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            //http://またはhttps://始まり
            if (!Regex.IsMatch(str, @"^(http|https)(:\/\/[-_.~*\'()a-zA-Z0-9;\/?:\&=+\$,%#]+)$"))
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //ユーザーチェック
        public static Error UserCheck(string str, int count, string initialuser = "")
        {
            // initialuser defaults to "", and an empty str returns earlier, so SAME can only arise
            // for a non-empty value that also passed the length and character checks. The
            // comparison is case-sensitive, so "Admin" differs from "admin".
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            if (str.Length > count)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            //半角英数を許可する
            //"^[0-9a-zA-Z]+$"
            if (!Regex.IsMatch(str, @"^[0-9a-zA-Z]+$"))
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }

            //初期ユーザとの入力文字列が同じならエラー
            if (str == initialuser)
            {
                checkresult = Error.SAME;
                return checkresult;
            }

            return checkresult;
        }

        //SFTPユーザーパスワードチェック SFTPパスワードが他の判定基準と異なるためコードの再利用はしない
        public static Error SftpUserPasswordCheck(string str, int max, int min)
        {
            // The length must lie in the inclusive range min to max, and OVER is reported for both
            // too short and too long. With min 8, a 5-character password returns OVER.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            //パスワード文字数チェック
            if (str.Length > max || str.Length < min)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            //!（半角エクスクラメーション）、 ,（半角コンマ）、"（半角ダブルクォート）以外の半角記号を許可　現調ツールが呼んでいるSSHライブラリの特殊文字のため。
            char[] invalidchars = { '!', ',', '"' };
            // Any '!', ',' or '"' gives FORMAT. The remaining characters must be printable ASCII,
            // so spaces and non-ASCII characters are rejected as well.
            if (str.IndexOfAny(invalidchars) < 0)
            {
                //!（半角エクスクラメーション）、 ,（半角コンマ）、"（半角ダブルクォート）以外の半角記号を許可
                if (!Regex.IsMatch(str, @"^[!-~]*$"))
                {
                    checkresult = Error.FORMAT;
                    return checkresult;
                }
            }
            else
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }
            return checkresult;
        }

        //簡易パスワードチェック SMTPパスワードが他の判定基準と異なるためコードの再利用はしない
        public static Error SimplePasswordCheck(string str, int max, int min)
        {
            // Uses the same length rule as SftpUserPasswordCheck, but only ASCII letters, digits,
            // '.', '@' and '-' are allowed, and no character-variety rule applies.
            Error checkresult = Error.NONE;
            if (str == "")
            {
                return checkresult;
            }
            //パスワード文字数チェック
            if (str.Length > max || str.Length < min)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック
            //　半角英数.＠と-を許可する　8文字以上のパスワード制限は検証ツール全体で行います
            //"^[0-9a-zA-Z.@-]+$"
            if (!Regex.IsMatch(str, @"^[0-9a-zA-Z.@-]+$"))
            {
                checkresult = Error.FORMAT;
                return checkresult;
            }

            return checkresult;
        }

        //パスワードチェック
        public static Error PasswordCheck(string str, int max, int min, string initialpass)
        {
            // Runs four steps in order: length, allowed characters, difference from initialpass,
            // then character variety. It returns at the first failure, so NOSATISFIED is possible
            // only for a value that passed all earlier steps.
            int count;
            count = 0;
            Error checkresult = Error.NONE;

            if (str == "")
            {
                return checkresult;
            }
            //パスワード文字数チェック
            if (str.Length > max || str.Length < min)
            {
                //文字数オーバー
                checkresult = Error.OVER;
                return checkresult;
            }

            //フォーマットチェック　　 大文字　小文字　数字　記号 半角+ 記号 SSH FTPに制約事項 ";" "^"　が入っている。 ,; 削除
            //"^[0-9a-zA-Z~!@#$%^&*()_+\\|}{\]\[<>./?`]+$"
            if (!Regex.IsMatch(str, @"^[0-9a-zA-Z~!@#$%^&*()_+\\|}{\]\[<>./?`]+$"))
            {
                // The allowed set is ASCII letters, digits and the listed symbols. ',', ';', '-',
                // '=', quotes, ':' and space are not in it, so "Pass-word1" returns FORMAT.
                checkresult = Error.FORMAT;
                return checkresult;
            }

            //初期パスワードとの入力文字列が同じならエラー
            if (str == initialpass)
            {
                checkresult =  Error.SAME;
                return checkresult;
            }

            //数字、小文字、大文字、記号を１文字以上含むか判定
            if (Regex.IsMatch(str, @"[0-9]+"))
            {
                // Each class (digit, lowercase, uppercase, listed symbol) adds at most one to
                // count, however many characters of it appear.
                count++;
            }
            if (Regex.IsMatch(str, @"[a-z]+"))
            {
                count++;
            }
            if (Regex.IsMatch(str, @"[A-Z]+"))
            {
                count++;
            }
            if (Regex.IsMatch(str, @"[~!@#$%^&*()_+\\|}{\]\[<>./?`]+"))
            {
                count++;
            }

            //3種類以上存在してない場合はパスワード要素を満たしていない
            if (count < 3)
            {
                // For example, "abcDEF12" scores 3 and passes, while "abcdef12" scores 2 and
                // returns NOSATISFIED.
                checkresult =  Error.NOSATISFIED;
            }
            return checkresult;
        }
    }
}
