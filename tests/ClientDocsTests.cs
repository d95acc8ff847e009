/*
 * Each test gets a fresh SQLite mailbox: NewMailbox copies the template shipped beside the test
 * binaries into a unique temporary directory, runs the test's seed SQL on it, and only then
 * initializes SqliteReadWrite there. The report tests build a one-month Report through March, call
 * ShowReportResult and compare the sorted file names from Files. The linking tests check the link
 * rules and the tree on seeded acts and invoices. The remaining tests run DocTypeMatchFilter on
 * bare models and drive SearchForm through its own controls.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BrightIdeasSoftware;
using Client;
using Client.Models;
using Client.ObjectListViewExt;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The document commands over a mailbox made from the client's template: the report query
    /// (ShowReportResult), linking rules and the tree, and the list's document-kind filter.
    /// </summary>
    public class ClientDocsTests
    {
        /// <summary>
        /// Each call gets its own GUID-named directory, so one test's seeded rows and links never
        /// reach another. The file name pairs with Login = "docs" below, in the
        /// invoice2-&lt;login&gt;.sqlite form that ClientSendTests also uses to open a user's
        /// mailbox.
        /// </summary>
        static SqliteReadWrite NewMailbox(string sql)
        {
            var dir = Path.Combine(Path.GetTempPath(), "client-docs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "invoice2-docs.sqlite");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "invoice-tmpl.dat"), file);
            // The seed SQL runs on its own connection, which is disposed before Initialize opens
            // the directory.
            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
            var data = new SqliteReadWrite { Login = "docs" };
            data.Initialize(dir);
            return data;
        }

        // B and C are counterparties; in* are incoming (IsReceiver 1, from CompanySender), out* and ann outgoing.
        const string ReportData = @"
insert into ContractingParty (id, OrgName) values ('B', 'Бета'), ('C', 'Гамма');
insert into Files (DocId, DocType, FileName, SFDate, SendDate, ReceiveDate, SummWithVAR, CorrectStatus, Status, IsReceiver, CompanySender, CompanyReceiver) values
 ('1', 'ON_SFAKT',   'in1',  '2024-03-05 00:00:00', '2024-03-06 10:00:00', '2024-04-02 10:00:00', '120.00', 0, 1, 1, 'B', 'A'),
 ('2', 'DP_IAKTPRM', 'out1', '2024-02-28 00:00:00', '2024-03-01 09:00:00', '2024-03-01 12:00:00', '50.00',  0, 1, 0, 'A', 'B'),
 ('3', 'ON_SFAKT',   'in2',  '2024-03-20 00:00:00', '2024-03-20 10:00:00', '2024-03-21 10:00:00', '70.00',  0, 1, 1, 'C', 'A'),
 ('4', 'ON_SFAKT',   'ann',  '2024-03-10 00:00:00', '2024-03-10 10:00:00', '2024-03-11 10:00:00', '10.00',  4, 1, 0, 'A', 'C');";

        /// <summary>
        /// UntilDate ends at 23:59:59, so documents on the last day still count. OrgName maps each
        /// given counterparty id to itself, and only the two seeded kinds are requested.
        /// </summary>
        static Report March(ReportDateType dateType, bool inbox, bool outbox, params string[] orgs)
        {
            return new Report
            {
                SinceDate = new DateTime(2024, 3, 1),
                UntilDate = new DateTime(2024, 3, 31, 23, 59, 59),
                ReportDateType = dateType,
                NeedInbox = inbox,
                NeedOutbox = outbox,
                OrgName = orgs.ToDictionary(o => o, o => o),
                DocType = new List<DocType> { DocType.ON_SFAKT, DocType.DP_IAKTPRM }
            };
        }

        /// <summary>
        /// Sorting makes the comparisons independent of the row order the query returns.
        /// </summary>
        static string[] Files(List<ReportModel> rows)
        {
            return rows.Select(r => r.FileName).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void Report_ForAMonth_AllCounterpartiesAndOne()
        {
            var data = NewMailbox(ReportData);

            var all = data.ShowReportResult(March(ReportDateType.SendDate, true, true, "B", "C"));
            var one = data.ShowReportResult(March(ReportDateType.SendDate, true, true, "C"));

            // ann is sent within the window and belongs to C, yet it is absent because annulled
            // rows are left out by default; for the same reason, in2 is C's only row.
            Assert.Equal(new[] { "in1", "in2", "out1" }, Files(all));
            var in1 = all.Single(r => r.FileName == "in1");
            Assert.Equal("Бета", in1.CompanyName);
            Assert.Equal("Входящие от контрагента", in1.DocDirection);
            Assert.Equal("Счет-фактура", in1.DocType);
            Assert.Equal("1 квартал", in1.Quarter);
            Assert.Equal("120.00", in1.Summ);
            Assert.Equal("Отправленные контрагенту", all.Single(r => r.FileName == "out1").DocDirection);
            Assert.Equal(new[] { "in2" }, Files(one));
        }

        /// <summary>
        /// ReportDateType picks the column tested against the window. CreateDate drops out1, whose
        /// SFDate is in the month before. ReceiveDate drops in1, received in the month after, but
        /// keeps out1, received on the first day. SendDate keeps all three.
        /// </summary>
        [Theory]
        [InlineData(ReportDateType.CreateDate, new[] { "in1", "in2" })]
        [InlineData(ReportDateType.SendDate, new[] { "in1", "in2", "out1" })]
        [InlineData(ReportDateType.ReceiveDate, new[] { "in2", "out1" })]
        public void Report_DateKindChoosesTheDateOfThePeriod(ReportDateType dateType, string[] expected)
        {
            var data = NewMailbox(ReportData);

            Assert.Equal(expected, Files(data.ShowReportResult(March(dateType, true, true, "B", "C"))));
        }

        [Fact]
        public void Report_DirectionsAndAnnulledDocuments()
        {
            var data = NewMailbox(ReportData);

            Assert.Equal(new[] { "in1", "in2" }, Files(data.ShowReportResult(March(ReportDateType.SendDate, true, false, "B", "C"))));
            Assert.Equal(new[] { "out1" }, Files(data.ShowReportResult(March(ReportDateType.SendDate, false, true, "B", "C"))));
            // NeedAnnulir on the outbox report brings ann back, so it was excluded by that flag
            // rather than by its direction.
            var withAnnulled = March(ReportDateType.SendDate, false, true, "B", "C");
            withAnnulled.NeedAnnulir = true;
            Assert.Equal(new[] { "ann", "out1" }, Files(data.ShowReportResult(withAnnulled)));
        }

        /// <summary>
        /// akt is the act, sf1 and sf2 are invoices of two kinds, and raw has kind RAW; no links
        /// exist until MakeLinkDocs runs.
        /// </summary>
        const string LinkData = @"
insert into Files (DocId, DocType, SFNumber, Status) values
 ('akt', 'DP_IAKTPRM', 'A-1', 3), ('sf1', 'ON_SFAKT', 'S-1', 1), ('sf2', 'ON_SFAKT_AVANS', 'S-2', 1), ('raw', 'RAW', 'R-1', 1);";

        [Fact]
        public void Linking_ActAndInvoice_ThenTheTreeFromAnyOfThem()
        {
            var data = NewMailbox(LinkData);
            Assert.True(data.IsRightDocsRelated("akt", "sf1"));
            Assert.True(data.IsAktTorgFree("akt", "sf1"));

            // Two separate calls with the same head add to its links rather than replace them.
            data.MakeLinkDocs("akt", new[] { "sf1" });
            data.MakeLinkDocs("akt", new[] { "raw" });

            // The tree is asked for from an attached document, yet it names the act as head and
            // lists the attached ids in the order they were linked.
            var tree = data.GetTreeRelDocs("sf1");
            Assert.Equal("akt", tree[0].HeadDocId);
            Assert.Equal(new[] { "sf1", "raw" }, tree[0].RelatedDocs);
        }

        [Fact]
        public void Linking_Rules_SameKindRefused_ActTakesOneInvoice_RawAlwaysAllowed()
        {
            var data = NewMailbox(LinkData);

            Assert.False(data.IsRightDocsRelated("sf1", "sf2"));
            Assert.True(data.IsRightDocsRelated("akt", "raw"));
            Assert.True(data.IsRightDocsRelated("sf1", "raw"));

            // A RAW attachment leaves the act free for an invoice, while the advance invoice sf2
            // takes it, with or without a candidate.
            data.MakeLinkDocs("akt", new[] { "raw" });
            Assert.True(data.IsAktTorgFree("akt"));
            data.MakeLinkDocs("akt", new[] { "sf2" });
            Assert.False(data.IsAktTorgFree("akt"));
            Assert.False(data.IsAktTorgFree("akt", "sf1"));
        }

        [Fact]
        public void DocTypeMatchFilter_MatchesTheWholeCellIgnoringCase()
        {
            using (var list = new ObjectListView())
            {
                // The lower-case text still matches ON_SFAKT, whose description is "Счет-фактура"
                // in the report test, so case is ignored.
                var filter = DocTypeMatchFilter.EqualsStr(list, "счет-фактура");
                filter.Columns = new[] { new OLVColumn("Тип", "DocTypeDesc") };

                Assert.True(filter.Filter(new DocumentModel { DocType = DocType.ON_SFAKT }));
                Assert.False(filter.Filter(new DocumentModel { DocType = DocType.ON_SFAKT_CHANGE }));
                Assert.False(filter.Filter(new DocumentModel { DocType = DocType.ON_SFAKT_AVANS }));
                Assert.Equal(new[] { "счет-фактура" }, filter.EqualsStrings);
            }
        }

        [Fact]
        public void Search_ByNumberAfterASearchByDate()
        {
            var search = new SearchForm(null).Search;
            search.TypeControl = TypeControl.Date;

            using (var form = new SearchForm(search))
            {
                // The form is shown first because Button.PerformClick does nothing while the
                // button cannot be selected, as when it is not visible.
                form.Show();
                form.Controls.OfType<System.Windows.Forms.RadioButton>().Single(r => r.Text == "По номеру").PerformClick();
                form.Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Найти").PerformClick();
            }
            // The check reads the object that was passed in, so the form writes the chosen search
            // kind back into that instance.
            Assert.Equal(TypeControl.Number, search.TypeControl);
        }
    }
}
