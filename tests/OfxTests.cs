/*
 * The tests feed OFX input to statement objects and check what comes back. Input comes either from
 * files under data/ofx next to this source file or from inline SGML that Ofx wraps in a full
 * response. File paths go to QU and text goes to Qt. The transactions in QH's result are read
 * through TransactionDetailList. Failures are expected as ibo40p.ft, and each test compares the
 * number from its s() with an expected code.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using nsoftware.SyvaTro;
using Xunit;

namespace JalraBex.IntegrationApp.Tests
{
    /// <summary>
    /// The OFX component (002). The components' licence check refuses, so the file reading is run
    /// through the inner objects that Ccstatement and Bankstatement hand ReadOFXDataFile to.
    /// </summary>
    public class OfxTests
    {
        /// <summary>
        /// CallerFilePath fills source with the compile-time path of this file, so the data folder
        /// is found beside the test source rather than under the build output directory.
        /// </summary>
        static string Data(string name, [CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "data", "ofx", name);
        }

        /// <summary>
        /// Returns the same statement it was given, so a test can call Qt and inspect the result in
        /// one expression, including inside Assert.Throws.
        /// </summary>
        static ibo40p.BankStatement Read(ibo40p.BankStatement statement, string text)
        {
            statement.Qt(text);
            return statement;
        }

        /// <summary>
        /// Builds an OFX 1.02 SGML header, then a blank line, then a sign-on block with status code
        /// 0, then the given messages and a closing OFX tag; CODE and SEVERITY have no end tags,
        /// which SGML allows.
        /// </summary>
        static string Ofx(string messages)
        {
            return "OFXHEADER:100\r\nDATA:OFXSGML\r\nVERSION:102\r\n\r\n<OFX><SIGNONMSGSRSV1><SONRS><STATUS><CODE>0<SEVERITY>INFO</STATUS></SONRS></SIGNONMSGSRSV1>" + messages + "</OFX>";
        }

        [Fact]
        public void CreditCardQboGivesTheTransactionsImportExcelReads()
        {
            var cc = new ibo40p.CreditCardStatement(null, null);
            cc.QU(Data("cc.qbo"));
            var transactions = new TransactionDetailList(cc.QH(), true);

            Assert.Equal("4111222233334444", cc.fZ());
            Assert.Equal(new[] { "CC2024010501", "CC2024011202", "CC2024012003" }, transactions.Select(t => t.FITID));
            // The second transaction's memo is expected as an empty string, not null.
            Assert.Equal(new[] { "JOHN SMITH-C4444", "", "MARY JONES-C5555" }, transactions.Select(t => t.Memo));
            Assert.Equal("Skyline Air & Travel", transactions[1].PayeeName);
            Assert.Equal(-310.00m, Convert.ToDecimal(transactions[1].Amount));
            // DatePosted is text in "yyyy-MM-dd HH:mm:ss" form, so the first 10 characters used on
            // the next line are the date alone.
            Assert.Equal("2024-01-05 12:00:00", transactions[0].DatePosted);
            Assert.Equal(new DateTime(2024, 1, 20), Convert.ToDateTime(transactions[2].DatePosted.Substring(0, 10)));
        }

        [Fact]
        public void BankQboGivesTheAccountIdAndTransactionsImportExcelReads()
        {
            var bank = new ibo40p.BankStatement(null, null);
            bank.QU(Data("bank.qbo"));
            var transactions = new TransactionDetailList(bank.QH(), true);

            Assert.Equal("000123456789", bank.fZ());
            // fC is compared with the integer value of the atSavings member.
            Assert.Equal((int)BankstatementAccountTypes.atSavings, bank.fC());
            Assert.Equal(new[] { "Parking garage", "", "Airport <return>" }, transactions.Select(t => t.Memo));
            // Amounts are expected as strings with two decimals, without conversion.
            Assert.Equal(new[] { "-120.50", "-64.99", "-18.00" }, transactions.Select(t => t.Amount));
            Assert.Equal("2024-01-15 00:00:00", transactions[1].DatePosted);
            Assert.Equal("2450.75", bank.QQ());
        }

        [Fact]
        public void LicenceCheckRefusesTheComponentsWithoutAndWithAKey()
        {
            Assert.Throws<LicenseException>(() => new Bankstatement());
            Assert.Throws<LicenseException>(() => new Ccstatement());
            Assert.Throws<LicenseException>(() => new Ccstatement("any-runtime-key"));
        }

        [Fact]
        public void SgmlFieldWithoutValueOrEndTagIsAnEmptyField()
        {
            // ACCTID has no end tag, and the first MEMO is directly followed by the FITID tag; the
            // expected result is an empty memo for A1 and "paid" for A2.
            var bank = Read(new ibo40p.BankStatement(null, null), Ofx("<BANKMSGSRSV1><STMTTRNRS><STMTRS><BANKACCTFROM><ACCTID>77</BANKACCTFROM><BANKTRANLIST>"
                + "<STMTTRN><MEMO><FITID>A1<TRNAMT>-1.00</STMTTRN><STMTTRN><FITID>A2<MEMO>paid</STMTTRN></BANKTRANLIST></STMTRS></STMTTRNRS></BANKMSGSRSV1>"));
            var transactions = new TransactionDetailList(bank.QH(), true);

            Assert.Equal(new[] { "A1", "A2" }, transactions.Select(t => t.FITID));
            Assert.Equal(new[] { "", "paid" }, transactions.Select(t => t.Memo));
            Assert.Equal("-1.00", transactions[0].Amount);
        }

        [Fact]
        public void ErrorStatusInTheResponseIsRaisedWithItsCode()
        {
            // The STATUS here sits inside STMTTRNRS with code 2003 and severity ERROR, and the
            // test expects both the code and the message text on the raised ft.
            var error = Assert.Throws<ibo40p.ft>(() => Read(new ibo40p.BankStatement(null, null), Ofx("<BANKMSGSRSV1><STMTTRNRS><STATUS><CODE>2003<SEVERITY>ERROR"
                + "<MESSAGE>Account not found</STATUS></STMTTRNRS></BANKMSGSRSV1>")));

            Assert.Equal(2003, error.s());
            Assert.Contains("Account not found", error.Message);
        }

        [Fact]
        public void CreditCardFileReadAsBankStatementIsRefused()
        {
            // cc.qbo is the same file the credit-card test reads, here given to a BankStatement.
            var error = Assert.Throws<ibo40p.ft>(() => new ibo40p.BankStatement(null, null).QU(Data("cc.qbo")));
            Assert.Equal(611, error.s());
        }

        [Fact]
        public void DataThatIsNotOfxOrIsCutShortIsRefused()
        {
            // Four inputs, four codes: plain CSV text gives 602, a body whose closing OFX tag was
            // cut off gives 604, a lone STMTRS end tag gives 605, and a path named missing.qbo
            // passed to QU gives 601.
            Assert.Equal(602, Assert.Throws<ibo40p.ft>(() => Read(new ibo40p.BankStatement(null, null), "Date,Amount\r\n2024-01-05,-45.20")).s());
            Assert.Equal(604, Assert.Throws<ibo40p.ft>(() => Read(new ibo40p.BankStatement(null, null), Ofx("<BANKMSGSRSV1><STMTTRNRS>").Replace("</OFX>", ""))).s());
            Assert.Equal(605, Assert.Throws<ibo40p.ft>(() => Read(new ibo40p.BankStatement(null, null), Ofx("</STMTRS>"))).s());
            Assert.Equal(601, Assert.Throws<ibo40p.ft>(() => new ibo40p.BankStatement(null, null).QU(Data("missing.qbo"))).s());
        }

        [Fact]
        public void RedirectBodyIsReadToItsAnnouncedLengthOnly()
        {
            var http = new ibo40p.HttpClient(null, null);
            http.Qg(1);
            // statusLine is private, so it is set through reflection to a 302 response before any
            // header line arrives.
            typeof(ibo40p.HttpClient).GetField("statusLine", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(http, "HTTP/1.1 302 Found");
            http.vy = 1;
            // The header lines go in with the flag true; the empty string ends the header block.
            foreach (string line in new[] { "Location: http://127.0.0.1/b", "Content-Length: 10", "" })
                http.P(System.Text.Encoding.ASCII.GetBytes(line), true);

            // Content-Length is 10. After the first 5 body bytes vy is expected to be 2, and once
            // the next 5 bytes make 10 it is expected to be 3.
            http.P(System.Text.Encoding.ASCII.GetBytes("01234"), false);
            Assert.Equal(2, http.vy);
            http.P(System.Text.Encoding.ASCII.GetBytes("56789"), false);
            Assert.Equal(3, http.vy);
        }
    }
}
