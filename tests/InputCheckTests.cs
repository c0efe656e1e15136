/*
 * Pins down the field rules of InputCheck, whose methods return an InputCheck.Error code rather
 * than throwing: NONE when a value passes, and OVER, FORMAT, SAME, EMPTY, REVERSE, MACFORMAT or
 * NOSATISFIED naming the rule it breaks. Each test feeds one passing value and then one value per
 * rule, so a change to any limit or character set shows up as a single failing assertion.
 */
using NrGwCommon;
using Xunit;
using E = NrGwCommon.InputCheck.Error;

namespace NrGw.Tests
{
    public class InputCheckTests
    {
        [Fact]
        public void IpFormatCheck_AcceptsDottedQuadAndEmpty_RefusesOthers()
        {
            Assert.Equal(E.NONE, InputCheck.IpFormatCheck("192.168.0.3"));
            // An empty address counts as valid here, whereas MacFormatCheck answers EMPTY for an
            // empty value.
            Assert.Equal(E.NONE, InputCheck.IpFormatCheck(""));
            Assert.Equal(E.FORMAT, InputCheck.IpFormatCheck("256.1.1.1"));
            Assert.Equal(E.FORMAT, InputCheck.IpFormatCheck("1.2.3"));
        }

        [Fact]
        public void NumCheck_AcceptsRange_RefusesOutOfRangeAndText()
        {
            // The two numbers are the upper then the lower bound, both inclusive: 60 passes, while
            // 0 and 61 answer OVER.
            Assert.Equal(E.NONE, InputCheck.NumCheck("60", 60, 1));
            Assert.Equal(E.NONE, InputCheck.NumCheck("", 60, 1));
            Assert.Equal(E.OVER, InputCheck.NumCheck("0", 60, 1));
            Assert.Equal(E.OVER, InputCheck.NumCheck("61", 60, 1));
            Assert.Equal(E.FORMAT, InputCheck.NumCheck("1a", 60, 1));
            // A number too long to parse is a format error, not an out-of-range one.
            Assert.Equal(E.FORMAT, InputCheck.NumCheck("99999999999", 60, 1));
        }

        [Fact]
        public void UserCheck_LengthFormatAndInitialUser()
        {
            Assert.Equal(E.NONE, InputCheck.UserCheck("kitting01", 24, "admin"));
            Assert.Equal(E.OVER, InputCheck.UserCheck(new string('a', 25), 24, "admin"));
            Assert.Equal(E.FORMAT, InputCheck.UserCheck("kit-ting", 24, "admin"));
            // The third argument is the account name to refuse, so reusing it answers SAME.
            Assert.Equal(E.SAME, InputCheck.UserCheck("admin", 24, "admin"));
        }

        [Fact]
        public void PasswordCheck_LengthFormatInitialAndRule()
        {
            Assert.Equal(E.NONE, InputCheck.PasswordCheck("Kitting#1", 24, 3, "Admin1234"));
            Assert.Equal(E.NONE, InputCheck.PasswordCheck("", 24, 3, "Admin1234"));
            // The third argument is a minimum length: two characters against 3 answer OVER, the
            // same code as exceeding 24.
            Assert.Equal(E.OVER, InputCheck.PasswordCheck("Ab", 24, 3, "Admin1234"));
            Assert.Equal(E.OVER, InputCheck.PasswordCheck(new string('A', 25), 24, 3, "Admin1234"));
            Assert.Equal(E.FORMAT, InputCheck.PasswordCheck("Abc 123", 24, 3, "Admin1234"));
            Assert.Equal(E.SAME, InputCheck.PasswordCheck("Admin1234", 24, 3, "Admin1234"));
            // only two of digits, lower case, upper case and symbols
            Assert.Equal(E.NOSATISFIED, InputCheck.PasswordCheck("abcdef12", 24, 3, "Admin1234"));
        }

        [Fact]
        public void SftpUserPasswordCheck_RefusesQuotesCommasBangsAndSpaces()
        {
            // The symbol '#' is allowed here, unlike in SimplePasswordCheck, which answers FORMAT
            // for "pass#word".
            Assert.Equal(E.NONE, InputCheck.SftpUserPasswordCheck("user#1", 20, 1));
            Assert.Equal(E.OVER, InputCheck.SftpUserPasswordCheck(new string('u', 21), 20, 1));
            Assert.Equal(E.FORMAT, InputCheck.SftpUserPasswordCheck("a,b", 20, 1));
            Assert.Equal(E.FORMAT, InputCheck.SftpUserPasswordCheck("a b", 20, 1));
        }

        [Fact]
        public void MacFormatCheck_EmptyLengthAndHex()
        {
            // Twelve hexadecimal digits in either case with no separators; a ten-digit value
            // answers MACFORMAT, a non-hex digit FORMAT.
            Assert.Equal(E.NONE, InputCheck.MacFormatCheck("0011AAbbCCdd", 12));
            Assert.Equal(E.EMPTY, InputCheck.MacFormatCheck("", 12));
            Assert.Equal(E.MACFORMAT, InputCheck.MacFormatCheck("0011AABBCC", 12));
            Assert.Equal(E.FORMAT, InputCheck.MacFormatCheck("0011AABBCCGG", 12));
        }

        [Fact]
        public void RadioWaveCheck_NegativeDescendingOnly()
        {
            // The four thresholds must be negative and each below the one before; empty later
            // fields are accepted, so a single value can be checked alone.
            Assert.Equal(E.NONE, InputCheck.RadioWaveCheck("-80", "-90", "-100", "-110"));
            Assert.Equal(E.OVER, InputCheck.RadioWaveCheck("0", "", "", ""));
            // -100 followed by -90 rises instead of falling, so the pair answers REVERSE.
            Assert.Equal(E.REVERSE, InputCheck.RadioWaveCheck("-100", "-90", "", ""));
            Assert.Equal(E.FORMAT, InputCheck.RadioWaveCheck("x", "", "", ""));
        }

        [Fact]
        public void IpAddrCheck_FormatAndReversedRange()
        {
            Assert.Equal(E.NONE, InputCheck.IpAddrCheck("192.168.0.10", "192.168.0.20"));
            Assert.Equal(E.REVERSE, InputCheck.IpAddrCheck("192.168.0.20", "192.168.0.10"));
            // a higher octet that already orders the range decides it, whatever the lower ones hold
            Assert.Equal(E.NONE, InputCheck.IpAddrCheck("192.168.0.200", "192.168.1.10"));
            Assert.Equal(E.REVERSE, InputCheck.IpAddrCheck("192.168.1.10", "192.168.0.200"));
            Assert.Equal(E.FORMAT, InputCheck.IpAddrCheck("192.168.0", "192.168.0.10"));
        }

        [Fact]
        public void StringChecks_LengthAndAllowedCharacters()
        {
            Assert.Equal(E.NONE, InputCheck.UrlCheck("https://acs.example:7547/cwmp", 256));
            Assert.Equal(E.FORMAT, InputCheck.UrlCheck("ftp://acs", 256));
            Assert.Equal(E.OVER, InputCheck.CommonStrFormatCheck("abcdef", 5));
            Assert.Equal(E.FORMAT, InputCheck.CommonStrFormatCheck("ab_c", 5));
            Assert.Equal(E.NONE, InputCheck.CommonUsernameFormatCheck("user@x.jp", 32));
            Assert.Equal(E.FORMAT, InputCheck.SimplePasswordCheck("pass#word", 32, 1));
            // The third argument is a minimum length, so an empty value answers EMPTY rather than
            // passing.
            Assert.Equal(E.EMPTY, InputCheck.NmsStrFormatCheck("", 10, 5));
            Assert.Equal(E.FORMAT, InputCheck.NmsStrFormatCheck("a_b", 10, 3));
            Assert.Equal(E.FORMAT, InputCheck.FileNameCheck("fw,bin", 64));
            // Four characters against a limit of 6 answer OVER, so each full-width character
            // counts as more than one unit of the limit.
            Assert.Equal(E.OVER, InputCheck.FullWidthStrFormatCheck("ああああ", 6));
        }

        [Fact]
        public void ChoiceChecks_RefuseUnknownWords()
        {
            // Words outside the accepted set, such as 3G, mschap, ipv6, yes or sctp, answer
            // FORMAT.
            Assert.Equal(E.NONE, InputCheck.RatCheck("4G/5G(EN-DC)"));
            Assert.Equal(E.FORMAT, InputCheck.RatCheck("3G"));
            Assert.Equal(E.NONE, InputCheck.NatTypeCheck("cone"));
            Assert.Equal(E.FORMAT, InputCheck.AuthTypeCheck("mschap"));
            Assert.Equal(E.FORMAT, InputCheck.PdpTypeCheck("ipv6"));
            Assert.Equal(E.FORMAT, InputCheck.EnabledCheck("yes"));
            Assert.Equal(E.FORMAT, InputCheck.PortProtocolCheck("sctp"));
        }
    }
}
